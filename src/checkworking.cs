/*
 * Alternates the roof and back mirror between two tween poses on each StartAnimation call. The
 * first call plays the roof's scale tween forward, then after 1.5 seconds parents the roof to the
 * mirror and plays the mirror's position and rotation tweens forward. The next call reverses those
 * mirror tweens, then after 2 seconds detaches the roof and reverses its scale.
 */
using UnityEngine;

public class checkworking : MonoBehaviour {
    public GameObject backMirror;
    public GameObject Rouf;

    bool isMoving;
    bool isFirstTime = true;
    // Use this for initialization
    void Start () {
        Debug.Log("Flag start call");
	}

    public void StartAnimation()
    {
        Debug.Log("Called ");
        if (!isMoving)
        {
            isMoving = true;
            // Calls that arrive within the next 3.5 seconds are ignored, so a running sequence
            // cannot be restarted midway.
            Invoke("SetisMoving", 3.5f);

            if (isFirstTime)
            {
                Rouf.GetComponent<TweenScale>().enabled = true;
                Rouf.GetComponent<TweenScale>().PlayForward();
                Invoke("MoveBackMirror", 1.5f);
                isFirstTime = false;
            }
            else
            {

                backMirror.GetComponent<TweenPosition>().enabled = true;
                backMirror.GetComponent<TweenRotation>().enabled = true;

                backMirror.GetComponent<TweenPosition>().PlayReverse();
                backMirror.GetComponent<TweenRotation>().PlayReverse();
                // Resetting the flag makes the next call take the first branch again, so calls
                // alternate between the two sequences.
                isFirstTime = true;
                Invoke("MoveRoof", 2f);
            }
        }
    }
    public void MoveRoof()
    {
        // Reparenting to the mirror's parent undoes MoveBackMirror, so the roof stops following
        // the mirror.
        Rouf.transform.parent = backMirror.transform.parent;
        Rouf.GetComponent<TweenScale>().enabled = true;
        Rouf.GetComponent<TweenScale>().PlayReverse();
    }
    public void SetisMoving()
    {
        isMoving = false;
    }
    public void MoveBackMirror()
    {
        // Parenting the roof to the mirror makes it move and rotate along with the mirror's
        // tweens.
        Rouf.transform.parent = backMirror.transform;
        backMirror.GetComponent<TweenPosition>().enabled = true;
        backMirror.GetComponent<TweenRotation>().enabled = true;
        backMirror.GetComponent<TweenPosition>().PlayForward();
        backMirror.GetComponent<TweenRotation>().PlayForward();
    }

       
     
}
