/*
 * A MissionEndScreen under its own type, adding no behaviour.
 */
using System;

[Serializable]
public class MissionFailedScreen : MissionEndScreen
{
}
