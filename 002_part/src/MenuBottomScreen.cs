using System;

[Serializable]
public class MenuBottomScreen : FlashScreen
{
}
