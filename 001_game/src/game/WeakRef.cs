/*
 * Holds objects without keeping them alive. WeakRef wraps one weak target. WeakRegistry gives each
 * distinct live object an integer id, which Find turns back into the object while it still exists.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
namespace game
{
  public class WeakRef<T> where T : class
  {
    System.WeakReference o = new System.WeakReference(null);

    public WeakRef(T obj = null)
    {
      ptr = obj;
    }

    public T ptr
    {
      set
      {
        o.Target = value;
      }
      get
      {
        return o.Target as T;
      }
    }
  }

  public static class WeakRegistry
  {
    public struct Entry
    {
      public int id;
      public WeakReference wr;
    }

    static List<Entry> entries = new List<Entry>();

    static int ids = 0;
    public static int Add(object o)
    {
      // Scans newest first, returning the existing id for the same reference and dropping
      // collected entries it passes on the way.
      for (int i = entries.Count; i-- > 0; )
      {
        Entry entry = entries[i];
        object eobj = entry.wr.Target;
        if (eobj == o)
        {
          return entry.id;
        }
        else if (eobj == null)
        {
          entries.RemoveAt(i);
        }
      }

      // add new
      Entry new_entry = new Entry();
      // Ids start at 1 and are never reused, even after an entry is dropped.
      new_entry.id = ++ids;
      new_entry.wr = new WeakReference(o);
      entries.Add(new_entry);
      return new_entry.id;
    }

    public static T Get<T>(int id) where T : class
    {
      T t = Find<T>(id);
      Error.Verify(t != null);
      return t;
    }

    public static T Find<T>(int id) where T : class
    {
      object o = Find(id);
      return o as T;
    }

    public static object Find(int id)
    {
      for (int i = 0; i < entries.Count; i++)
      {
        Entry entry = entries[i];
        if (entry.id == id)
        {
          // Returns null once the target is collected, which makes Get's Verify fail.
          return entry.wr.Target;
        }
      }
      return null;
    }
  }
}
