/*
 * Runs a countdown shown in this object's TextMesh: s starts at 3, and AddToCount, invoked every
 * second, subtracts increase from it. acti restarts it at 3 with a step of 1 and anti freezes it;
 * manimacija and misjungimas use these to start and stop the timer for one target. The renderer of
 * the misjungimas on obf turns yellow and then red as s falls. When s reaches 0, the scores are
 * saved and the "end" level loads.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class mskait : MonoBehaviour
{
    public GameObject ob;
    public GameObject obf;
    public int scorerer;
    public int s;
    public int increase;
    public static int hiScore;
    public static int latestScore;
    public misjungimas qwe;
    public int cash;
    public bool onetime;

    public mskait()
    {
        s = 3;
    }

    static mskait()
    {
        hiScore = 0;
        latestScore = 0;
    }
    public virtual void Awake (){
        qwe = (misjungimas)obf.GetComponent(typeof(misjungimas));
    }

    public virtual void Start (){
        InvokeRepeating("AddToCount", 1.0f, 1.0f);
        hiScore = PlayerPrefs.GetInt("Highest");
        
    }

    public virtual void Update (){
        latestScore = (isjungimas.Counter + misjungimas.Counter);
        TextMesh textMesh;

        textMesh = (TextMesh)gameObject.GetComponent(typeof(TextMesh));

        textMesh.text=s.ToString();
        
        saveScores();
        // Both checks run each frame: at s of 3 or 4 only yellow applies, while at s of 2 yellow
        // is set and then overwritten by red.
        if(s <= 4)
            qwe.changeColor3();
        if(s <= 2)
            qwe.changeColor2();

        // onetime limits the level load and collider shutdown to the first frame with s at 0.
        if(s == 0 && onetime == false)
        {
           increase = 0;
           qwe.colli();
           
                    Application.LoadLevel("end");
            onetime = true;
        }
    }

    public virtual void AddToCount (){
        s -= increase;
    }

    public virtual void acti (){
        increase = 1;
        s = 3;
    }

    public virtual void anti (){
        increase = 0;
    }

    /// <summary>
    /// Runs every frame but writes only while s is 0. latestScore, the kill sum of isjungimas and
    /// misjungimas, is added to the running "casher" total and stored as "Latest". It is stored as
    /// "Highest" only when it beats the value loaded in Start.
    /// </summary>
    public virtual void saveScores (){
        if(s == 0)
        {
            scorerer = isjungimas.Counter + misjungimas.Counter;
            cash = PlayerPrefs.GetInt("casher") + scorerer;
            PlayerPrefs.SetInt("casher", cash);
            PlayerPrefs.SetInt("Latest", latestScore);
            if(latestScore > hiScore)
                PlayerPrefs.SetInt("Highest", latestScore);
        }
    }

        public virtual void Main(){}
}
