/*
 * Runs ThreadTask work on the .NET thread pool and hands finished tasks back to the caller. Exec
 * runs a task on a pool thread and adds it to finalized under FinLock. Merge, called by the owner,
 * runs each finished task's Merge and counts it off jobs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace game
{
	public static class ThreadPoolHelper
  {
    static List< ThreadTask > finalized = new List< ThreadTask >();
    static object FinLock = new object();
    static int jobs = 0;

    public static void Init(int n, int k)
    {
      ThreadPool.SetMaxThreads(n, k);
    }

    public static void Queue(ThreadTask t)
    {
      jobs += 1;
      ThreadPool.QueueUserWorkItem(Exec, t);
    }

    public static void Merge()
    {
      // Skips taking the lock when no queued job is outstanding.
      if (jobs == 0)
        return;
        
      lock (FinLock)
      {
        for (int i = finalized.Count; i-- > 0; )
        {
          ThreadTask t = finalized[i];
          t.Merge();
          finalized.RemoveAt(i);
          jobs -= 1;
        }
      }
    }

    static void Exec(object ctx)
    {
      ThreadTask t = ctx as ThreadTask;
      t.Exec();
      lock (FinLock)
      {
        finalized.Add(t);
      }
    }

  }

}
