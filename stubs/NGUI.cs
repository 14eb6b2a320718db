// Stand-in for NGUI's tweens: playing one only sets its direction; nothing is animated.
public class UITweener : UnityEngine.MonoBehaviour
{
    public bool forward;

    public void PlayForward()
    {
        forward = true;
    }

    public void PlayReverse()
    {
        forward = false;
    }
}

public class TweenScale : UITweener
{
}

public class TweenPosition : UITweener
{
}

public class TweenRotation : UITweener
{
}
