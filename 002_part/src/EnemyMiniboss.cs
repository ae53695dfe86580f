using System;

[Serializable]
public class EnemyMiniboss : Enemy
{
	public virtual void Jump()
	{
		throw new NotImplementedException();
	}

	public virtual void Jump2()
	{
		throw new NotImplementedException();
	}
}
