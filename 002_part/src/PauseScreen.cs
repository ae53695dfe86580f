using System;

[Serializable]
public class PauseScreen : FlashScreen
{
}
