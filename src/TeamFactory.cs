/*
 * Team numbers held as instance fields: allies 1, enemies 2, ally items 3.
 */
using System;

[Serializable]
public class TeamFactory
{
	public int ALLY1_TEAM = 1;
	public int ENEMY1_TEAM = 2;
	public int ALLY_ITEM_TEAM = 3;
}
