/*
 * Builds a checkworking object whose backMirror carries position and rotation tweens and whose
 * Rouf carries a scale tween, then calls StartAnimation three times and logs the scale tween's
 * direction and whether Rouf has a parent.
 */
using UnityEngine;

public class Program
{
    // Plays the scene's part.
    public static void Main()
    {
        checkworking car = new GameObject().AddComponent<checkworking>();
        car.backMirror = new GameObject();
        car.backMirror.AddComponent<TweenPosition>();
        car.backMirror.AddComponent<TweenRotation>();
        car.Rouf = new GameObject();
        car.Rouf.AddComponent<TweenScale>();
        // Runs the Start calls that AddComponent queued at time zero, before the first
        // StartAnimation.
        Time.Pass(0f);
        // Each wait advances the clock, so the logs read 1, 5 and 8 seconds.
        foreach (float wait in new[] { 1f, 4f, 3f })
        {
            car.StartAnimation();
            Time.Pass(wait);
            Debug.Log(Time.time + " s: roof folded " + car.Rouf.GetComponent<TweenScale>().forward + ", on the open cover " + (car.Rouf.transform.parent != null));
        }
    }
}
