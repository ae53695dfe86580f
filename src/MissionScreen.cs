using System;

// The 50 missions, one at a time from the next one to play: a locked one is refused, "play" rides the chosen one.
[Serializable]
public class MissionScreen : FlashScreen
{
	private int _id;

	private MetaStoryProgress metaStory
	{
		get { return DM_GameProgress.getgameProgess().metaProgress.metaStory; }
	}

	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		visual.getChildByName("prevBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickPrev), this, null));
		visual.getChildByName("nextBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickNext), this, null));
		visual.getChildByName("playBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickPlay), this, null));
		visual.getChildByName("backBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickBack), this, null));
		// Opens on the mission GetNextMissionId points to.
		_id = metaStory.GetNextMissionId();
		Refresh();
	}

	public override void Refresh()
	{
		((TextField)visual.getChildByName("missionTxt")).text = (_id + 1) + "";
		visual.getChildByName("lockMc").visible = metaStory.GetMission(_id).isLocked;
	}

	public virtual void onClickPrev(FlashEvent e)
	{
		// Adding NUM_MISSION - 1 keeps the value non-negative before the modulo: from 0 this gives
		// 49.
		_id = (_id + MetaStoryProgress.NUM_MISSION - 1) % MetaStoryProgress.NUM_MISSION;
		Refresh();
	}

	public virtual void onClickNext(FlashEvent e)
	{
		// Wraps from the last mission to the first: 49 becomes 0.
		_id = (_id + 1) % MetaStoryProgress.NUM_MISSION;
		Refresh();
	}

	public virtual void onClickPlay(FlashEvent e)
	{
		MetaMissionProgress mission = metaStory.GetMission(_id);
		if (mission.isLocked)
		{
			DM_Main.ShowMsgBox(DM_TextFactory.ID_POPUP_MISSION_LOCKED);
			return;
		}
		// The selection is set before the game starts, so a later GetNextMissionId moves on from
		// this mission.
		metaStory.metaMissionSelected = mission;
		MenuBottomScreen.RemoveAllBut(null);
		DM_Game.instance.CreateInGame();
		// The tutorial shows only while mission 0 has never been completed.
		if (metaStory.isFirstPlay) DM_Game.instance.ShowTuto();
		// AllMetaLevels.Missions is indexed by the same id as the story.
		DM_Main.getinstance().LaunchGame(AllMetaLevels.Missions[_id]);
	}

	public virtual void onClickBack(FlashEvent e)
	{
		Close(true);
	}
}
