/*
 * Shows the last pistol-round time, rounded to hundredths, and stores it as "PistolHigh" when it
 * is below the stored value.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class pistolScore : MonoBehaviour
{
    public float latescore;
    public float native_width;
    public float native_height;
    public GUISkin thumb;

    public pistolScore()
    {
        native_width = 1920;
        native_height = 1080;
    }

    public virtual void Start (){
        latescore = PlayerPrefs.GetFloat("PistolLate");
        // For example, 3.14159 becomes 314.159, rounds to 314, then becomes 3.14.
        latescore = Mathf.Round(latescore * 100) / 100;
        if(PlayerPrefs.GetFloat("PistolHigh") > latescore)
        PlayerPrefs.SetFloat("PistolHigh", latescore);
    }

    public virtual void Update (){

    }

    public virtual void OnGUI (){
        GUI.skin = thumb;
        float scaleX;
        float scaleY;

        // Scales a 1920 by 1080 layout to the screen. At 960 by 540 both scales are 0.5, so the
        // box at (180, 380) draws at (90, 190).
        scaleX = Screen.width / native_width;

        scaleY = Screen.height / native_height;

        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleX, scaleY, 1));
        GUI.Box(new Rect(180,380,1000,150), new GUIContent("SCORE: " + latescore + "s"));
    }

        public virtual void Main(){}
}
