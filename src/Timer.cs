/*
 * Runs delayed callbacks on one lazily created GameObject. Wait queues a function with a
 * DateTime.Now deadline, so Time.timeScale does not change it. Update fires each due entry once,
 * on the first frame after its deadline, logs any exception so the rest still run, and keeps the
 * entries not yet due.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public delegate void TimerHandle();

class Timer : MonoBehaviour
{
    static Timer mTimer;
    List<TimerData> mWait = new List<TimerData>();
    List<TimerData> mSave = new List<TimerData>();
    List<TimerData> mAdd = new List<TimerData>();

    void Update()
    {
        mWait.AddRange(mAdd);
        // A fresh list lets callbacks call Wait during the foreach without changing mWait.
        mAdd = new List<TimerData>();
        if (mWait.Count == 0) { return; }

        foreach (var i in mWait)
        {
            if (DateTime.Now.Ticks > i.time)
            {
                try
                {
                    if (i.func != null)
                    {
                        i.func.Invoke();
                    }
                }
                catch (Exception e)
                {
                    Debug.LogError(e.ToString());
                }
            }
            else { mSave.Add(i); }
        }
        mWait = mSave;
        mSave = new List<TimerData>();
    }

    public void Add(double time, TimerHandle func)
    {
        var data = new TimerData();

        long t = DateTime.Now.Ticks + (long)(time * 10000000);
        // 0.5 s adds 5,000,000 ticks. A sum that overflows to zero or below becomes long.MaxValue,
        // which never fires.
        data.time = (t > 0) ? t : long.MaxValue;

        data.func = func;
        mAdd.Add(data);
    }

    public static void Wait(double time, TimerHandle func)
    {
        if (mTimer == null)
        {
            Init();
        }
        mTimer.Add(time, func);
    }

    static void Init()
    {
        mTimer = new GameObject("Timer").AddComponent<Timer>();
    }
}
