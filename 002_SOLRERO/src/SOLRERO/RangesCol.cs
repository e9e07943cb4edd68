/*
 * Keeps an ordered list of RangeObject items on top of CollectionBase. Each Insert or Add raises
 * ItemAdded, and each Remove raises ItemRemoved. Subscribers learn only that the list changed: the
 * sender is the collection and the event argument is null, so they must read the collection to see
 * what is different.
 */
using System;
using System.Collections;

namespace SOLRERO
{
	public class RangesCol : CollectionBase
	{
		public delegate void AddEventHandler(object sender, EventArgs e);

		public delegate void RemoveEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Backing delegates for the two events. They are null while nobody is subscribed, which is
		/// why the raising methods test them before calling.
		/// </summary>
		private AddEventHandler itemAdded;

		private RemoveEventHandler itemRemoved;

		public RangeObject this[int index]
		{
			get
			{
				return (RangeObject)List[index];
			}
			set
			{
				// Replaces the item in place without raising ItemAdded or ItemRemoved.
				List[index] = value;
			}
		}

		public event AddEventHandler ItemAdded
		{
			add
			{
				// Lock-free subscribe: combine the handler into a snapshot, then publish it with
				// CompareExchange only if the field still holds that snapshot. If another thread
				// changed the field in the meantime, the loop retries with the newer value, so no
				// subscription is lost.
				AddEventHandler add = itemAdded;
				AddEventHandler value2;
				do
				{
					value2 = add;
					AddEventHandler value3 = (AddEventHandler)global::System.Delegate.Combine(value2, value);
					add = global::System.Threading.Interlocked.CompareExchange(ref itemAdded, value3, value2);
				}
				while (add != value2);
			}
			remove
			{
				// Unsubscribing uses the same retry loop with Delegate.Remove, and removing a
				// handler that was never added leaves the field unchanged.
				AddEventHandler add = itemAdded;
				AddEventHandler value2;
				do
				{
					value2 = add;
					AddEventHandler value3 = (AddEventHandler)global::System.Delegate.Remove(value2, value);
					add = global::System.Threading.Interlocked.CompareExchange(ref itemAdded, value3, value2);
				}
				while (add != value2);
			}
		}

		public event RemoveEventHandler ItemRemoved
		{
			add
			{
				RemoveEventHandler removeEventHandler = itemRemoved;
				RemoveEventHandler value2;
				do
				{
					value2 = removeEventHandler;
					RemoveEventHandler value3 = (RemoveEventHandler)global::System.Delegate.Combine(value2, value);
					removeEventHandler = global::System.Threading.Interlocked.CompareExchange(ref itemRemoved, value3, value2);
				}
				while (removeEventHandler != value2);
			}
			remove
			{
				RemoveEventHandler removeEventHandler = itemRemoved;
				RemoveEventHandler value2;
				do
				{
					value2 = removeEventHandler;
					RemoveEventHandler value3 = (RemoveEventHandler)global::System.Delegate.Remove(value2, value);
					removeEventHandler = global::System.Threading.Interlocked.CompareExchange(ref itemRemoved, value3, value2);
				}
				while (removeEventHandler != value2);
			}
		}

		public RangesCol()
		{
		}

		public void Insert(int index, RangeObject rangeObject)
		{
			List.Insert(index, rangeObject);
			// The event fires only after the list call has returned, so an insert that throws
			// raises nothing.
			if (itemAdded != null)
			{
				itemAdded(this, null);
			}
		}

		public void Add(RangeObject rangeObject)
		{
			List.Add(rangeObject);
			if (itemAdded != null)
			{
				itemAdded(this, null);
			}
		}

		public void Remove(RangeObject rangeObject)
		{
			List.Remove(rangeObject);
			if (itemRemoved != null)
			{
				itemRemoved(this, null);
			}
		}
	}
}
