/*
 * Registers seventeen screen classes after the base ones. Each is passed a name string equal to
 * its class name, and the id returned is stored in a static, non-serialized field. The rest of the
 * game opens screens through these ids, which stay at their default 0 until AddGameClass has run.
 */
using System;

[Serializable]
public class DM_ScreenFactory : ObjectFactory
{
	[NonSerialized]
	public static int ID_TITLE_SCREEN;

	[NonSerialized]
	public static int ID_INGAME_SCREEN;

	[NonSerialized]
	public static int ID_TUTO_SCREEN;

	[NonSerialized]
	public static int ID_PAUSE_SCREEN;

	[NonSerialized]
	public static int ID_MENUBOTTOM_SCREEN;

	[NonSerialized]
	public static int ID_MISSIONCOMPLETED_SCREEN;

	[NonSerialized]
	public static int ID_MISSIONFAILED_SCREEN;

	[NonSerialized]
	public static int ID_DIALOG_SCREEN;

	[NonSerialized]
	public static int ID_MSGBOX_SCREEN;

	[NonSerialized]
	public static int ID_MENUTOP_SCREEN;

	[NonSerialized]
	public static int ID_MISSION_SCREEN;

	[NonSerialized]
	public static int ID_DELIVERYPOINT_SCREEN;

	[NonSerialized]
	public static int ID_ABORTPOP_SCREEN;

	[NonSerialized]
	public static int ID_ACHIEVEMENT_SCREEN;

	[NonSerialized]
	public static int ID_CREDIT_SCREEN;

	[NonSerialized]
	public static int ID_EQUIP_SCREEN;

	[NonSerialized]
	public static int ID_PREMIUMSHOP_SCREEN;

	protected override void AddGameClass()
	{
		// The base registrations are pushed before the screens below.
		base.AddGameClass();
		// The second argument is the name given with the class; every call here passes the class's
		// own name.
		ID_TITLE_SCREEN = PushClassLink(typeof(TitleScreen), "TitleScreen");
		ID_INGAME_SCREEN = PushClassLink(typeof(IngameScreen), "IngameScreen");
		ID_TUTO_SCREEN = PushClassLink(typeof(TutoScreen), "TutoScreen");
		ID_PAUSE_SCREEN = PushClassLink(typeof(PauseScreen), "PauseScreen");
		ID_MENUBOTTOM_SCREEN = PushClassLink(typeof(MenuBottomScreen), "MenuBottomScreen");
		ID_MISSIONCOMPLETED_SCREEN = PushClassLink(typeof(MissionCompletedScreen), "MissionCompletedScreen");
		ID_MISSIONFAILED_SCREEN = PushClassLink(typeof(MissionFailedScreen), "MissionFailedScreen");
		ID_DIALOG_SCREEN = PushClassLink(typeof(DialogScreen), "DialogScreen");
		// The message box id is bound to QuestionBoxScreen, so opening ID_MSGBOX_SCREEN gives that
		// class.
		ID_MSGBOX_SCREEN = PushClassLink(typeof(QuestionBoxScreen), "QuestionBoxScreen");
		ID_MENUTOP_SCREEN = PushClassLink(typeof(MenuTopScreen), "MenuTopScreen");
		ID_MISSION_SCREEN = PushClassLink(typeof(MissionScreen), "MissionScreen");
		ID_DELIVERYPOINT_SCREEN = PushClassLink(typeof(DeliveryPointScreen), "DeliveryPointScreen");
		ID_ABORTPOP_SCREEN = PushClassLink(typeof(AbortPopScreen), "AbortPopScreen");
		ID_ACHIEVEMENT_SCREEN = PushClassLink(typeof(AchievementScreen), "AchievementScreen");
		ID_CREDIT_SCREEN = PushClassLink(typeof(CreditScreen), "CreditScreen");
		ID_EQUIP_SCREEN = PushClassLink(typeof(EquipScreen), "EquipScreen");
		ID_PREMIUMSHOP_SCREEN = PushClassLink(typeof(PremiumShopScreen), "PremiumShopScreen");
	}
}
