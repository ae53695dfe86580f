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

	protected override void AddGameClass()
	{
		base.AddGameClass();
		ID_TITLE_SCREEN = PushClassLink(typeof(TitleScreen));
		ID_INGAME_SCREEN = PushClassLink(typeof(IngameScreen));
		ID_TUTO_SCREEN = PushClassLink(typeof(TutoScreen));
		ID_PAUSE_SCREEN = PushClassLink(typeof(PauseScreen));
		ID_MENUBOTTOM_SCREEN = PushClassLink(typeof(MenuBottomScreen));
		ID_MISSIONCOMPLETED_SCREEN = PushClassLink(typeof(MissionCompletedScreen));
		ID_MISSIONFAILED_SCREEN = PushClassLink(typeof(MissionFailedScreen));
		ID_DIALOG_SCREEN = PushClassLink(typeof(DialogScreen));
		ID_MSGBOX_SCREEN = PushClassLink(typeof(QuestionBoxScreen));
	}
}
