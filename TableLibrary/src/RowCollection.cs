/*
 * Typed list of Row objects built on CollectionBase. It stamps its owning Table onto each row that
 * enters through Add, AddRange, Insert or the indexer setter, so rows can inherit table style and
 * numbering. It assigns no RowIndex; indexes come from Table.SetRowIndex, which Row.RowIndex calls
 * only when it reads zero. Rows that are already numbered therefore keep their old index after an
 * insert or remove.
 */
using System;
using System.Collections;

namespace TableLibrary
{
	[Serializable]
	public class RowCollection : CollectionBase
	{
		private Table _table;

		public RowCollection() : base()
		{
		}

		public Table Table
		{
			get
			{
				return _table;
			}
			set
			{
				_table = value;
			}
		}
        
		public RowCollection(RowCollection value) : base()
		{
			// The source's Table is read first, so the shared Row objects are stamped with that
			// same table again.
			_table = value.Table;
			this.AddRange(value);
		}

		public RowCollection(Row[] value) : base()
		{
			// Table is still null here, so each row's Table is set to null.
			this.AddRange(value);
		}

		public Row this[int index]
		{
			get
			{
				return (Row)List[index];
			}
			set
			{
				List[index] = value;
				((Row)List[index]).Table = this.Table;
			}
		}
        
		public int Add(Row value)
		{
			value.Table = this.Table;
			return List.Add(value);
		}
        
		public void AddRange(Row[] value)
		{
			for (int i = 0; (i < value.Length); i++)
			{
				this.Add(value[i]);
			}
		}
		
		public void AddRange(RowCollection value)
		{
			for (int i = 0; (i < value.Count); i++)
			{
				this.Add(value[i]);
			}
		}
        
		public bool Contains(Row value)
		{
			return List.Contains(value);
		}
        
		public void CopyTo(Row[] array, int index)
		{
			List.CopyTo(array, index);
		}
        
		public int IndexOf(Row value)
		{
			return List.IndexOf(value);
		}
        
		public  void Insert(int index, Row value)
		{
			value.Table = this.Table;
			List.Insert(index, value);
		}
        
		public new RowEnumerator GetEnumerator()
		{
			return new RowEnumerator(this);
		}
        
		public  void Remove(Row value)
		{
			List.Remove(value);
		}
        
		/// <summary>
		/// Wraps the base enumerator and casts Current to Row for the typed property.
		/// </summary>
		public class RowEnumerator : object, IEnumerator
		{
			private  IEnumerator baseEnumerator;
			private  IEnumerable temp;
            
			public RowEnumerator(RowCollection mappings)
			{
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}
            
			public Row Current
			{
				get
				{
					return ((Row)(baseEnumerator.Current));
				}
			}
            
			object IEnumerator.Current
			{
				get
				{
					return baseEnumerator.Current;
				}
			}
            
			public  bool MoveNext()
			{
				return baseEnumerator.MoveNext();
			}

			bool IEnumerator.MoveNext()
			{
				return baseEnumerator.MoveNext();
			}
            
			public  void Reset()
			{
				baseEnumerator.Reset();
			}
            
			void IEnumerator.Reset()
			{
				baseEnumerator.Reset();
			}
		}
	}
}
