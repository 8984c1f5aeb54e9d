using System.Collections.Generic;

namespace game
{
/// <summary>
/// The list the game hands out for small result sets (Add, Count, indexer).
/// </summary>
public class HList<T> : List<T>
{
}
}
