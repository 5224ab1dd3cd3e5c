using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour {
    public float TotalTime;
    public float TotalTime2;
    private float LeftTime;
    private float LeftTime2;
   

    public GameObject levelfail;

    public Text timer1;

    public Text timer2;

    private void Start()
    {
        StartCoroutine(countdown());
    }

    // Update is called once per frame
    void Update()
    {

    }

    IEnumerator countdown()
    {
        LeftTime = TotalTime;
        LeftTime2 = TotalTime2;
        if (LeftTime == 0 && LeftTime2 > 0) { LeftTime = 60; LeftTime2--; }

        while (LeftTime2 != -1 && LeftTime != 0)
        {
            LeftTime--;
            timer1.text = LeftTime.ToString();
            timer2.text = LeftTime2.ToString();
            yield return new WaitForSeconds(1f);
            if(LeftTime == 0)
            {
                LeftTime = 60;
                LeftTime2--;
            }
        }
        

        if (LeftTime2 == -1)
        {
            Time.timeScale = 0;
            levelfail.SetActive(true);
            AudioListener.volume = 0;
        }
    }
}
