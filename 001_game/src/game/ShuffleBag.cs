using UnityEngine;
using System.Collections.Generic;
namespace game
{
	//
	// https://gamedev.stackexchange.com/questions/44365/implementing-roulette-style-random-weighted-loot-selection/44383#44383
	//
	public class ShuffleBag<T> 
	{
		/// <summary>
		/// Each copy of an item is stored separately, so the number of copies added is that item's
		/// weight in the draw.
		/// </summary>
		private System.Collections.Generic.List<T> data;
		private T currentItem;
		private System.Random random = new System.Random();
		private int currentPosition = -1;


		/// <summary>
		/// Constructor
		/// </summary>
		/// <example><code>private ShuffleBag<Widget> bag = new ShuffleBag<Widget>(20);</code></example>
		/// <param name="initCapacity">the initial capacity of this shuffle bag</param>
		public ShuffleBag(int initCapacity)
		{
			data = new System.Collections.Generic.List<T>(initCapacity);
		}

		/// <summary>
		/// Gets the capacity of this shuffle bag.
		/// </summary>
		private int Capacity {
			get { 
				return data.Capacity;
			}
		}
		
		/// <summary>
		/// Gets the size of this shuffle bag.
		/// </summary>
		public int Size {
				get { 
					return data.Count;
				}
		}
		
		/// <summary>
		/// Empties this shuffle bag.
		/// </summary>
		public void Reset() {
			data.Clear();
			currentPosition = -1;
		}
		
		/// <summary>
		/// Inserts an item into this shuffle bag.
		/// </summary>
		/// <param name="item">the item to be inserted</param>
		/// <param name="amount">the quantity to be inserted</param>
		public void Add(T item, int amount) {
			for (int i = 0; i < amount; i++) {
				data.Add(item);
			}
			// Every Add reopens the whole list for drawing, so items already drawn in the current
			// cycle can come up again.
			currentPosition = Size - 1;
		}
		
		/// <summary>
		/// Retrieves the next item from this shuffle bag.
		/// </summary>
		/// <returns>the next item from bag</returns>
		public T Next() {
			// handle 1 item case
			if(currentPosition < 1) {
				// Requires at least one item, since data[0] throws on an empty bag. When at most
				// one undrawn slot is left, data[0] is returned and a new cycle starts. With 3
				// items, draws come from [0,2], then [0,1], then data[0].
				currentPosition = Size - 1;
				currentItem = data[0];
				return currentItem;
			}
			
			// grab a new random item
			int whichItem = random.Next(currentPosition + 1);
			currentItem = data[whichItem];
			
			// move the last item to the position of the item we just grabbed. next() grabs randoms between [0, currentPosition]
			// so we don't have to worry about things going off the rails
			data[whichItem] = data[currentPosition];
			data[currentPosition] = currentItem;
			
			currentPosition --;
			
			return currentItem;
		}
	}
}
