/*
 * Manages a mouse-following cursor animation and an optional sub-cursor, both created through
 * AnimationManager and added to the container given to the constructor. The constructor makes the
 * newest instance the one the static instance property returns. SwitchCursorAnim replaces the main
 * animation, and the defaultAnimId setter and SwitchToDefault both go through it. Update must run
 * every frame: it maps the mouse into game coordinates, moves and updates both animations, tints
 * the main cursor while the mouse is down and keeps the sub-cursor drawn below the main one.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class CursorManager
{
    private FlashAnimation _subCursorAnim;
    private FlashAnimation _cursorAnim;
    private DisplayObjectContainer _cursorParent;
    private int _defaultAnimId;

    [NonSerialized]
    static CursorManager _instance;
    public CursorManager(DisplayObjectContainer cursorContainer)
	{
        if (!RuntimeServices.EqualityOperator(_instance, null))
            new Error("2 instances of Singleton class");

        _cursorParent = cursorContainer;
        // The latest constructed instance replaces any earlier one as the singleton.
        _instance = this;		
	}

    public static CursorManager instance 
    {
        get { return _instance; }
    }

    public virtual int defaultAnimId 
    {
        get { return _defaultAnimId; }
        set 
        {
            _defaultAnimId = value;
            // Setting the default switches the visible cursor at once, even when a different
            // cursor is currently shown.
            SwitchCursorAnim(value);
        }
    }

    public virtual FlashAnimation cursorAnim 
    {
        get { return _cursorAnim; }
    }

    public virtual FlashAnimation subCursorAnim 
    {
        get { return _subCursorAnim; }
    }

    public virtual void DestroyCursor()
    {
        if (!RuntimeServices.EqualityOperator(_cursorAnim, null))
        {
            _cursorParent.removeChild(_cursorAnim);
            AnimationManager.getinstance().Destroy(_cursorAnim);

            _cursorAnim = null;
        }
    }

    public virtual void SetSubCursor(int idAnim)
    {
        _subCursorAnim = AnimationManager.getinstance().CreateAnimation(idAnim);

        _cursorParent.addChild(_subCursorAnim);

        _subCursorAnim.mouseChildren = false;
        _subCursorAnim.mouseEnabled = false;
    }

    public virtual void RemoveSubCursor()
    {
        if (!RuntimeServices.EqualityOperator(_subCursorAnim, null))
        {
            Utils.LazyRemoveFromParent(_subCursorAnim);
            AnimationManager.getinstance().Destroy(_subCursorAnim);

            _subCursorAnim = null;
        }
    }
    public virtual void SwitchCursorAnim(int idAnim)
    {
        // Returning early when the requested id is already showing avoids destroying and
        // recreating the same animation on repeated calls.
        if (!RuntimeServices.EqualityOperator(_cursorAnim, null) && _cursorAnim.metaAnimation.instanceType == idAnim)
        {
            return;
        }

        DestroyCursor();

        // An id of -1 leaves no main cursor after the old one is destroyed.
        if (idAnim != -1)
        {
            _cursorAnim = AnimationManager.getinstance().CreateAnimation(idAnim);

            _cursorParent.addChild(_cursorAnim);

            // With mouse handling off, the cursor does not receive the mouse events meant for
            // objects underneath it.
            _cursorAnim.mouseChildren = false;
            _cursorAnim.mouseEnabled = false;
        }
    }

    public virtual void SwitchToDefault()
    {
        SwitchCursorAnim(_defaultAnimId);
    }

    public virtual void RemoveCursor()
    {
        DestroyCursor();
    }

    public virtual void Update(Game context)
    {
        // The mouse position is normalized by screen size and scaled to the game size; e.g. x 960
        // on a 1920-wide screen with a game width of 800 gives 0.5, then 400.
        float posX = KeyManager.GetMousePos().x / UnityEngine.Screen.width;
		
		float posY = KeyManager.GetMousePos().y / UnityEngine.Screen.height;
		
		float mouseX = (posX * (context.metaGame.width + 0));
		
		float mouseY = (posY * (context.metaGame.height + 0));

        if (!RuntimeServices.EqualityOperator(_cursorAnim, null))
        {
            // Only the main cursor adds the resolution offsets; the sub-cursor uses the raw game
            // coordinates.
            _cursorAnim.x = mouseX + ResolutionManager.GetXOffsetLeft();
            _cursorAnim.y = mouseY + ResolutionManager.GetYOffsetDown();
            
            _cursorAnim.Update(context);

            // Tints the cursor while the button is held and restores the default color on every
            // other frame.
            if (KeyManager.IsMouseDown())
                Utils.SetColor(_cursorAnim,255,0,0,0,0,0,0,1);
            else
                Utils.SetColor(_cursorAnim);
        }

        if (!RuntimeServices.EqualityOperator(_subCursorAnim, null))
        {
            _subCursorAnim.x = mouseX;
            _subCursorAnim.y = mouseY;

            _subCursorAnim.Update(context);
        }

        if (!RuntimeServices.EqualityOperator(_subCursorAnim, null) && !RuntimeServices.EqualityOperator(_cursorAnim, null))
        {
            // If the sub-cursor sits above the main cursor in child order, inserting it at the
            // main cursor's index moves it beneath.
            if (_cursorParent.getChildIndex(_subCursorAnim) > _cursorParent.getChildIndex(_cursorAnim))
                _cursorParent.addChildAt(_subCursorAnim, _cursorParent.getChildIndex(_cursorAnim));
        }

        
    }
}
