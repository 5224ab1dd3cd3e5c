/*
 * Runs a per-second countdown coroutine from Start, writing seconds and minutes to two UI texts,
 * and on expiry freezes time, mutes audio and shows the fail object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour {
    public float TotalTime;
    public float TotalTime2;
    private float LeftSeconds;
    private float LeftMinutes;
   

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
        LeftSeconds = TotalTime;
        LeftMinutes = TotalTime2;
        // A whole-minute start borrows a minute, e.g. 0 seconds and 2 minutes becomes 60 and 1, so
        // the first tick shows 59.
        if (LeftSeconds == 0 && LeftMinutes > 0) { LeftSeconds = 60; LeftMinutes--; }

        // If both totals are zero the loop never runs, minutes stay 0 and no failure follows.
        while (LeftMinutes != -1 && LeftSeconds != 0)
        {
            LeftSeconds--;
            timer1.text = LeftSeconds.ToString();
            timer2.text = LeftMinutes.ToString();
            yield return new WaitForSeconds(1f);
            if(LeftSeconds == 0)
            {
                LeftSeconds = 60;
                LeftMinutes--;
            }
        }
        

        // Minutes reach -1 only after the last second at minute 0 wraps.
        if (LeftMinutes == -1)
        {
            Time.timeScale = 0;
            levelfail.SetActive(true);
            AudioListener.volume = 0;
        }
    }
}
