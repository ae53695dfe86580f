/// <summary>
/// AnimationPart2 pairs an id with a visual frame; the frame defaults to 1 when none is given. Both
/// values can be changed later, and Destroy does nothing.
/// </summary>
[System.Serializable]
public class AnimationPart2 {
    private int _id;
    private int _visualFrame;
    public AnimationPart2 (int id) {
        _id = id;
        _visualFrame = 1;
    }
    public AnimationPart2 (int id, int visualFrame) {
        _id = id;
        _visualFrame = visualFrame;
    }
    public virtual void Destroy () {
    }
    public virtual int id {
        get { return _id; }
        set { _id = value; }
    }
    public virtual int visualFrame {
        get { return _visualFrame; }
        set { _visualFrame = value; }
    }
}
