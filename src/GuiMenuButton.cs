/*
 * Draws a start menu sized from the screen and quits the application on Escape. Pressing the run
 * button loads the benchmark scene and sets terug, after which later GUI passes draw a wait box
 * instead of both buttons.
 */
using System;

[Serializable]
public class GuiMenuButton : UnityEngine.MonoBehaviour
{
    public UnityEngine.GUIText fireButton;
    public UnityEngine.Transform menu;
    public bool hit;
    public float speed;
    public bool terug;
    public UnityEngine.GUIStyle btnTexture;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
        {
            UnityEngine.Application.Quit();
        }
    }

    public virtual void OnGUI()
    {
        int width = UnityEngine.Screen.width;
        int height = UnityEngine.Screen.height;
        // Font size scales with screen width: a screen 1080 pixels wide gives size 36 under
        // integer division.
        this.btnTexture.fontSize = width / 30;
        if (!this.terug)
        {
            // On a 1080 by 1920 screen this gives x 432, y 192, 270 wide and 192 tall.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(width / 2 - width / 10, height / 10, width / 4, height / 10), "Run Benchmark", this.btnTexture))
            {
                UnityEngine.Application.LoadLevel("benchScene");
                this.terug = true;
            }
            // Same x and size as the run button, one quarter of the way down the screen.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(width / 2 - width / 10, height / 4, width / 4, height / 10), "Play the game", this.btnTexture))
            {
                UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.norvatia.trafficracing");
            }
        }
        // The box takes the run button's place once terug is set.
        if (this.terug)
        {
            UnityEngine.GUI.Box(new UnityEngine.Rect(width / 2 - width / 10, height / 10, width / 4, height / 10), "Please wait...", this.btnTexture);
        }
    }

    public virtual void Main()
    {
    }
}
