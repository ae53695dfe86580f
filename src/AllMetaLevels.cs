using System;

// The levels of the game: the shop's level and the 50 missions of the story, a boss at each of BOSS_MISSIONS.
public class AllMetaLevels
{
	public static MetaLevel LevelScreen;

	public static DM_MetaLevel[] Missions;

	// The mission number of each boss, the sixth ending the story.
	public static int[] BOSS_MISSIONS = new int[] { 8, 17, 25, 33, 42, 50 };

	public static void Init(Game context)
	{
		DM_MetaManager metas = DM_MetaManager.gettypedInstance();
		LevelScreen = metas.Create_DM_MetaLevel(LevelXML.LEVEL_UI_XML, context, 0, true, 0, false, -1, LevelXML.BACKCONFIG_D_D_D_W);
		// The array is indexed by back config 0–3, so its order must match those numbers.
		XML[] xmls = new XML[] { LevelXML.LEVEL_D_D_D_W_XML, LevelXML.LEVEL_D_D_D_D_XML, LevelXML.LEVEL_R_D_D_D_XML, LevelXML.LEVEL_R_D_D_W_XML };
		Missions = new DM_MetaLevel[MetaStoryProgress.NUM_MISSION];
		for (int i = 0; i < Missions.Length; i++)
		{
			int chapter = i / 10;
			// BOSS_MISSIONS counts from 1, hence the i + 1.
			bool boss = System.Array.IndexOf(BOSS_MISSIONS, i + 1) >= 0;
			// There are ten missions per chapter. Mission 23 (i 22) is chapter 2, so it uses back
			// config 2 and xmls[2].
			int back = boss ? LevelXML.BACKCONFIG_R_D_D_W : chapter % 4;
			Missions[i] = metas.Create_DM_MetaLevel(boss ? LevelXML.LEVEL_BOSS_R_D_D_W_XML : xmls[back], context, i, chapter % 2 == 0, 0, back >= LevelXML.BACKCONFIG_R_D_D_D, i, back);
		}
	}
}
