/*
 * Shows the saved average and best scores and the device model once at start, only when best is
 * set.
 */
using System;

[Serializable]
public class avgScore : UnityEngine.MonoBehaviour
{
    public UnityEngine.GUIText textGUI;
    public bool avg;
    public bool best;

    public virtual void Start()
    {
        if (this.best)
        {
            // Missing keys read as 0.
            this.textGUI.text = "Average score:" + UnityEngine.PlayerPrefs.GetFloat("scoreAvg") + " \nBest score:" + UnityEngine.PlayerPrefs.GetFloat("score") + " \nDevice:" + UnityEngine.SystemInfo.deviceModel;
        }
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
