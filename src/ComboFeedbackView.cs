/// <summary>
/// Shows a combo counter: each AddComboPoint raises a pending hit count and arms the panel, the
/// next unpaused Update draws the count as two digit clips and restarts the clip at frame 1, later
/// Updates advance the clip to frame 25 and hold there while the combo stays armed, and
/// WipeComboPoint clears the count and lets the clip play on to its last frame, where it is hidden
/// and rewound.
/// </summary>
[System.Serializable]
public class ComboFeedbackView : ObjectView
{
	virtual public MovieClip comboMcPanel
	{
		get{ 
			return visual.getChildByName("panel") as MovieClip;
		}
	}
	
	virtual public MovieClip comboMcPanelDigit0
	{
		get{
			return comboMcPanel.getChildByName("digit0") as MovieClip;
		}
	}
	
	virtual public MovieClip comboMcPanelDigit1
	{
		get{
			return comboMcPanel.getChildByName("digit1") as MovieClip;
		}
	}
	
	private int _comboHitPending;
	
	private bool _newCombo;
	
	private bool _stopComboFeedback;
	
	public ComboFeedbackView(MovieClip visual):
		base(visual)
	{
		Hide();
		_comboHitPending = 0;
		_newCombo = false;
	}
	
	virtual public void AddComboPoint()
	{
		AddComboPoint(null);
	}
	
	/// <summary>
	/// The callback argument is not used; the effect on the display comes only from the flags read
	/// by the next Update.
	/// </summary>
	virtual public void AddComboPoint(Callback c)
	{
		_newCombo = true;
		_comboHitPending++;
		_stopComboFeedback = true;
	}
	
	virtual public void WipeComboPoint()
	{
		// A wipe with no combo point added since the last wipe leaves the clip and the count
		// alone.
		if(!_stopComboFeedback)
			return;
			
		if(visual.currentFrame >= 10)
			visual.gotoAndStop(45);// If we wipe the combo we go to 45th frame
			
		_comboHitPending = 0;
		_stopComboFeedback = false;
	}
	
	virtual public void Show()
	{
		// Each digit clip shows the digit on frame digit+1, so a count of 23 puts digit0 on frame
		// 3 and digit1 on frame 4.
		comboMcPanelDigit0.gotoAndStop( (int)Math.floor(_comboHitPending/10)+1 );
		comboMcPanelDigit1.gotoAndStop( (_comboHitPending%10)+1 );
		
		visual.gotoAndStop(1);
		visual.visible = true;
	}
	
	override public void Refresh()
	{
		base.Refresh();
	}
	
	private void Hide()
	{
		visual.gotoAndStop(1);
		visual.visible = false;
	}
	
	virtual public void Update(Game context)
	{
		if((context as DM_Game).paused) return;
		if(_newCombo)
		{
			_newCombo = false;
			Show();
		}
		else if(_stopComboFeedback)
		{	
			if(visual.currentFrame >= 25)
				visual.stop();
			else
				visual.nextFrame();
		}	
		else
		{
			if(visual.currentFrame >= visual.totalFrames){
				visual.visible = false;
				visual.gotoAndStop(1);
			}
			else
				visual.nextFrame();
		}
	}
}
