// Stand-in for the protobuf-csharp-port "lite" runtime, written from its callers (the generated messages'
// repeated fields): a list that a built message freezes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections
{
	public interface IPopsicleList<T> : IList<T>
	{
		void Add(IEnumerable<T> collection);
	}

	/// <summary>A list that can be changed until MakeReadOnly, and refuses every change after it.</summary>
	public sealed class PopsicleList<T> : IPopsicleList<T>
	{
		private readonly List<T> items = new List<T>();
		private bool readOnly;

		public void MakeReadOnly()
		{
			readOnly = true;
		}

		public T this[int index]
		{
			get { return items[index]; }
			set { ValidateModification(); items[index] = value; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		public bool IsReadOnly
		{
			get { return readOnly; }
		}

		/// <summary>
		/// A null item is stored as given; the library's PopsicleList throws ArgumentNullException
		/// for it when T is a reference type.
		/// </summary>
		public void Add(T item)
		{
			ValidateModification();
			items.Add(item);
		}

		public void Add(IEnumerable<T> collection)
		{
			ValidateModification();
			items.AddRange(collection);
		}

		public void Insert(int index, T item)
		{
			ValidateModification();
			items.Insert(index, item);
		}

		public bool Remove(T item)
		{
			ValidateModification();
			return items.Remove(item);
		}

		public void RemoveAt(int index)
		{
			ValidateModification();
			items.RemoveAt(index);
		}

		public void Clear()
		{
			ValidateModification();
			items.Clear();
		}

		public int IndexOf(T item)
		{
			return items.IndexOf(item);
		}

		public bool Contains(T item)
		{
			return items.Contains(item);
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			items.CopyTo(array, arrayIndex);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		private void ValidateModification()
		{
			if (readOnly)
			{
				throw new NotSupportedException("List is read-only");
			}
		}
	}

	public static class Lists
	{
		public static IList<T> AsReadOnly<T>(IList<T> list)
		{
			return new ReadOnlyCollection<T>(list);
		}
	}
}
