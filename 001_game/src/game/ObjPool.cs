/*
 * Keeps a global list of every object it has created, each entry marked used or free with the time
 * it was last taken. Request reuses the first free entry whose object is a T; otherwise it creates
 * one with new T() and counts a miss. Release frees an entry by reference. Entries leave the list
 * only through Clear.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace game {
  public static class ObjPool
  {
    public struct PoolItem {  
      public bool used;
      public object obj;
      public DateTime time;
    }
    public static List<PoolItem> pool = new List<PoolItem>();
    public static int hits = 0;
    public static int miss = 0;

    public static T Request<T>() where T : class, new()
    {
      DateTime t = DateTime.Now;
      for(int i = 0; i<pool.Count; ++i)
      {
        PoolItem cur = pool[i];
        if( !cur.used && cur.obj is T )
        {
          hits++;
          T big_f = cur.obj as T;
          cur.used = true;
          cur.time = t;
          // PoolItem is a struct, so the changed copy must be written back into the list.
          pool[i] = cur;
          return big_f;
        }
      }

      T f = new T();
      AddToPool(t, f);
      return f;
    }

    public static T RequestOlderThan<T>(float seconds) where T : class, new()
    {
      DateTime t = DateTime.Now;
      for(int i = 0; i<pool.Count; ++i)
      {
        PoolItem cur = pool[i];
        // Unlike Request, a used entry is also taken once enough time has passed since it was
        // handed out. For example, with seconds 5, a used entry taken 6 s ago qualifies.
        if ( cur.used && (t - cur.time).TotalSeconds < seconds )
          continue;

        if( cur.obj is T )
        {
          hits++;
          T big_f = cur.obj as T;
          cur.used = true;
          cur.time = t;
          pool[i] = cur;
          return big_f;
        }
      }

      T f = new T();
      AddToPool(t, f);
      return f;
    }

    private static void AddToPool(DateTime time, object obj)
    {
      miss++;
      PoolItem item = new PoolItem();
      item.used = true;
      item.time = time;
      item.obj = obj;
      pool.Add(item);
    }

    public static void Release(object obj)
    {
      if (obj == null) return;

      for(int i = 0; i<pool.Count; ++i)
      {
        PoolItem cur = pool[i];
        // Compares by reference and stops at the first match; an object not in the pool is
        // ignored.
        if (cur.obj != obj)
          continue;
        cur.used = false;
        pool[i] = cur;
        break;
      }
    }

    public static void Clear()
    {
      hits = 0;
      miss = 0;
      pool.Clear();
    }


  } 



}
