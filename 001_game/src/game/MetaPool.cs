/*
 * Takes an object from ObjPool and resets it through IMetaStruct or IRpc; Release hands it back.
 */
using UnityEngine;

namespace game
{
  internal static class MetaPool
  {

    public static T Reuse<T>() where T : class, new()
    {
      T p = ObjPool.Request<T>();
      if (p is IMetaStruct)
        (p as IMetaStruct).reset();
      else if (p is IRpc)
        (p as IRpc).reset();
      return p;
    }

    public static void Release(object p)
    {
      ObjPool.Release(p);
    }
  }

}
