/*
 * Holds a modifiable stat: a base value plus summed tweaks, clamped to [min, max] when read. Tweak
 * and UnTweak add or subtract a change and count applies. Next to the total they keep a persistent
 * sub-total. Get reads one or the other, and the static force_persistent makes every read use the
 * persistent one. Each change calls the single on_change callback with the value Get returns
 * without arguments.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ModVar
  {
    //
    // Delegates
    //
    public delegate void OnChangeCb(float v);

    //
    // Data members
    //

    ObscuredFloat base_value = 1;
    ObscuredFloat min_value = 0;
    ObscuredFloat max_value = 0;
    ObscuredFloat total_tweak = 0;
    ObscuredFloat persistent_tweak = 0;
    OnChangeCb on_change;
    public int applies { get; private set; }
    

    public static bool force_persistent = false;

    //
    // Constructors 
    //
    public ModVar(float val, float min = float.NegativeInfinity, float max = float.PositiveInfinity)
    {
      base_value = val;
      min_value = min;
      max_value = max;
    }

    // 
    // Methods
    //

    public float Get(bool persistent = false)
    {
      if (force_persistent)
        persistent = true;
      float tweak = persistent ? persistent_tweak : total_tweak;
      float result = base_value + tweak;
      // For example, base 1, total_tweak 0.5 and max 1.2 give 1.2.
      return Mathf.Clamp(result, min_value, max_value);
    }

    public bool Dice(bool persistent = false)
    {
      if (force_persistent)
        persistent = true;
      float perc = Get(persistent);
      // Treats the value as a chance: at 0 or below it never succeeds, and at 1 or above it always
      // does, since Random.value is at most 1.
      return perc > 0 && UnityEngine.Random.value <= perc;
    }

    public void Apply(float rel_tweak, ModVarApplyDirection dir, bool persistent)
    {
      // Directions other than FORWARD and BACKWARD change nothing.
      if(dir == ModVarApplyDirection.FORWARD)
        Tweak(rel_tweak, persistent);
      else if (dir == ModVarApplyDirection.BACKWARD)
        UnTweak(rel_tweak, persistent);
    }
    
    public void Tweak(float rel_tweak, bool persistent)
    {
      total_tweak += rel_tweak;
      if (persistent)
        persistent_tweak += rel_tweak;
      ++applies;
      if (on_change != null)
      {
        on_change(Get());
      }
    }

    public void UnTweak(float rel_tweak, bool persistent)
    {
      // applies counts persistent and non-persistent tweaks together, and an UnTweak with nothing
      // applied is ignored.
      if (applies == 0) 
        return;
      total_tweak -= rel_tweak;
      if (persistent)
        persistent_tweak -= rel_tweak;
      --applies;
      // Snaps float drift to zero once every tweak is undone. A total of 0.08 then becomes 0.
      // persistent_tweak is not snapped.
      if (applies == 0 && Mathf.Abs(total_tweak) <= 0.1f)
      {
        total_tweak = 0;
      }
      if (on_change != null)
      {
        on_change(Get());
      }
    }

    /// <summary>
    /// Clears both tweaks and the count, but keeps the base value and the clamp range.
    /// </summary>
    public void Reset()
    {
      total_tweak = 0;
      persistent_tweak = 0;
      applies = 0;
      if (on_change != null)
      {
        on_change(Get());
      }
    }

    public void SetOnChange(OnChangeCb cb)
    {
      on_change = cb;
    }

  }
}
