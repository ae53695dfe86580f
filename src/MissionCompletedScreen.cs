/*
 * A MissionEndScreen under its own type, adding no behaviour.
 */
using System;

[Serializable]
public class MissionCompletedScreen : MissionEndScreen
{
}
