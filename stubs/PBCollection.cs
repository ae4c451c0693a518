// Stand-in for a collection of the vellaTo host's COM server: items kept in the order added,
// each with its key; an index is a 1-based position when it is an int, else a key.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Interop.vellaTo.Stubs
{
	public sealed class PBCollection : IPBCollectionIface, IPBCollectionVariant
	{
		private readonly List<KeyValuePair<object, object>> m_items = new List<KeyValuePair<object, object>> ();

		private int IndexOf (object Index)
		{
			return Index is int position ? position - 1 : m_items.FindIndex (item => Equals (item.Key, Index));
		}

		public int Count
		{
			get { return m_items.Count; }
		}

		public object this[object Index]
		{
			get { return m_items[IndexOf (Index)].Value; }
		}

		public object get_Key (object Index)
		{
			return m_items[IndexOf (Index)].Key;
		}

		public object GetItem (object a_vt_index)
		{
			return this[a_vt_index];
		}

		public void Add (object Key, object Item)
		{
			m_items.Add (new KeyValuePair<object, object> (Key, Item));
		}

		public void Remove (object a_vt_index)
		{
			m_items.RemoveAt (IndexOf (a_vt_index));
		}

		public bool Exists (string a_bstr_id)
		{
			return IndexOf (a_bstr_id) >= 0;
		}

		public IEnumerator GetEnumerator ()
		{
			foreach (KeyValuePair<object, object> item in m_items)
				yield return item.Value;
		}

		public string ObjectType
		{
			get { throw new NotImplementedException (); }
		}

		public object Parent
		{
			get { throw new NotImplementedException (); }
		}

		public void Engage ()
		{
			throw new NotImplementedException ();
		}

		public void SetProperty (uint a_id, object a_output)
		{
			throw new NotImplementedException ();
		}

		public void GetProperty (uint a_id, out object a_p_output)
		{
			throw new NotImplementedException ();
		}

		public void Clear ()
		{
			throw new NotImplementedException ();
		}
	}
}
