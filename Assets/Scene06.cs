/*
 * Plays a 16 by 16 cell sprite animation over a full-screen background while myTimer is positive,
 * then hands off to other scenes. Update advances the offsetX and offsetY fields that OnGUI reads
 * to pick the drawn cell. When the timer is zero or below, even at start, Update adds a Screenshot
 * holder, destroys its GameObject and loads scene07 and scene16list additively.
 */
using  System;
using  UnityEngine;
[Serializable]
public class Scene06 : UnityEngine.MonoBehaviour
{
    public Texture backgroundImage;
    public Texture background;
    public GUISkin skin;
    public float offsetX;
    public float offsetY;
    public int frameCount;
    public float myTimer;

    public virtual void Update()
    {
        if(!(myTimer<=0))
        {
            myTimer -= Time.deltaTime;
            frameCount++;
            // frameCount runs 1 to 4 before resetting, so the cell changes every fourth frame.
            if(frameCount>3)
            {
                frameCount = 0;
                // 1/16 is exact in binary, so sixteen steps reach exactly 1 and the wrap test
                // fires.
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
            new GameObject().AddComponent<Screenshot>();
            UnityEngine.Object.Destroy(this.gameObject);
            Application.LoadLevelAdditiveAsync("scene07");
            Application.LoadLevelAdditiveAsync("scene16list");
        }
    }

    public virtual void OnGUI()
    {
        GUI.skin = skin;
        // The layout uses a 1280-wide virtual canvas; at 2560 px wide, ratio = 2.
        float ratio = ((float)Screen.width)/1280;
        Matrix4x4 scaling = Matrix4x4.Scale(new Vector3(ratio,ratio,ratio));
        GUI.matrix = scaling;
        GUI.DrawTexture(new Rect(0.0f,0.0f,1280.0f,800.0f), background);
        GUI.DrawTextureWithTexCoords(new Rect(512,272,256,256), backgroundImage, new Rect(offsetX,offsetY,0.0625f,0.0625f));
    }
}
