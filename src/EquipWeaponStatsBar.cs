/// <summary>
/// Draws one weapon stat as two horizontally scaled bars, one for the current value and one for the
/// next-upgrade value. SetValue stores the values and the range, and the bars change only on the
/// next Refresh.
/// </summary>
[System.Serializable]
public class EquipWeaponStatsBar : ObjectView
{
	private MovieClip crntBar
	{
		get
		{
			return visual.getChildByName("crntBar") as MovieClip;
		}
	}
	
	private MovieClip nextBar
	{
		get
		{
			return visual.getChildByName("nextBar") as MovieClip;
		}
	}
	
	private float _maxValue;
	
	private float _minValue;
	
	private float _crntValue;
	
	private float _nextValue;
	
	private bool _ascendant;
	
	public EquipWeaponStatsBar(MovieClip visual):
		base(visual)
	{
	}
	
	virtual public void SetValue(float crntValue, float nextValue, float minValue, float maxValue)
	{
		SetValue(crntValue, nextValue, minValue, maxValue, true);
	}
	
	/// <summary>
	/// The range is not checked here; Refresh divides by maxValue minus minValue.
	/// </summary>
	virtual public void SetValue(float crntValue, float nextValue, float minValue, float maxValue, bool ascendant)
	{
		_crntValue	= crntValue;
		_nextValue	= nextValue;
		_maxValue	= maxValue;
		_minValue	= minValue;
		_ascendant	= ascendant;
	}
	
	override public void Refresh()
	{
		base.Refresh();
		// Each bar's scale is its value's position in the range: value 30 with min 10 and max 50
		// gives (30-10)/(50-10) = 0.5.
		crntBar.scaleX = (_crntValue - _minValue) / (_maxValue - _minValue);
		nextBar.scaleX = (_nextValue - _minValue) / (_maxValue - _minValue);
		
		if (!_ascendant){
			// A descending stat is mirrored, so the 0.5 above stays 0.5 and a value of 40 gives 1
			// - 0.75 = 0.25.
			crntBar.scaleX = 1 - crntBar.scaleX;
			nextBar.scaleX = 1 - nextBar.scaleX;
		}
	}
}
