using System;

[Serializable]
public class GameEffectFactory : ObjectFactory
{
	// Id 0 is the plain effect that CreateStaticFx makes; a game's factory adds its own after it.
	protected override void AddGameClass()
	{
		// Must stay the first class pushed, since CreateStaticFx asks for id 0.
		PushClassLink(typeof(GameEffect));
	}
}
