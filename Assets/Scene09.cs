/*
 * Plays the same 16 by 16 cell sprite animation as Scene06, slower and on a shorter background,
 * while hiding GUIBS and obibutton. Update advances offsetX and offsetY, which OnGUI reads to pick
 * the cell. When myTimer is zero or below, Update restores both objects, installs a TextOverlay
 * with a 10 pixel margin and destroys its own GameObject.
 */
using  System;
using  UnityEngine;
[Serializable]
public class Scene09 : UnityEngine.MonoBehaviour
{
    public Texture backgroundImage;
    public Texture background;
    public GUISkin skin;
    public float offsetX;
    public float offsetY;
    public int frameCount;
    public GameObject PlayerS2;
    public float myTimer;
    public GameObject PlayerKK;

    public virtual void Start()
    {
        PlayerS2 = GameObject.Find("GUIBS");
        PlayerS2.SetActiveRecursively(false);
        PlayerKK = GameObject.Find("obibutton");
        PlayerKK.SetActiveRecursively(false);
    }

    public virtual void Update()
    {
        if(!(myTimer<=0))
        {
            myTimer -= Time.deltaTime;
            frameCount++;
            // Resetting after 6 counts advances the cell every sixth frame, so the 256 cells take
            // 1536 frames per loop.
            if(frameCount>5)
            {
                frameCount = 0;
                offsetY += 0.0625f;
                if(!(offsetY<1))
                {
                    offsetY = 0;
                    offsetX += 0.0625f;
                    if(!(offsetX<1))
                    {
                        offsetY = 0;
                        offsetX = 0;
                    }
                }
            }
        }
        if(!(myTimer>0))
        {
            UnityEngine.Debug.Log("タイマーが0になりました");
            PlayerS2.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            // Arguments use real screen pixels, not the scaled canvas: on 1920 by 1080 they are
            // 10, 10, 1900, 1060.
            TextOverlay.Install(10,10,Screen.width-20,Screen.height-20);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    public virtual void OnGUI()
    {
        GUI.skin = skin;
        float ratio = ((float)Screen.width)/1280;
        Matrix4x4 scaling = Matrix4x4.Scale(new Vector3(ratio,ratio,ratio));
        GUI.matrix = scaling;
        GUI.DrawTexture(new Rect(0.0f,0.0f,1280.0f,752.0f), background);
        GUI.DrawTextureWithTexCoords(new Rect(512,248,256,256), backgroundImage, new Rect(offsetX,offsetY,0.0625f,0.0625f));
    }
}
