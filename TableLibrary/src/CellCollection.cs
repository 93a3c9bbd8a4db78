/*
 * Typed list of Cell objects built on CollectionBase. It stamps its owning Row onto each cell that
 * enters through Add, AddRange, Insert or the indexer setter, which is how a Cell finds the row it
 * inherits style from. Remove leaves the removed cell's Row reference as it was, and setting the
 * Row property later does not update cells already in the list. The nested enumerator gives
 * foreach a Cell-typed Current over the same underlying list.
 */
using System;
using System.Collections;

namespace TableLibrary
{
	[Serializable]
	public class CellCollection : CollectionBase
	{
     private Row _row;

     public CellCollection() : base()
     {
     }

     public Row Row
     {
        get
        {
           return _row;
        }
        set
        {
           _row = value;
        }
     }
        
     public CellCollection(CellCollection value) : base()
     {
        // The source's Row is read before AddRange, so the same Cell objects, which are shared
        // rather than copied, are stamped with that row again.
        _row = value.Row;
        this.AddRange(value);
     }

     /// <summary>
     /// No Row is set here, so each cell from the array gets its Row set to null.
     /// </summary>
     public CellCollection(Cell[] value) : base()
     {
        this.AddRange(value);
     }

     public Cell this[int index]
     {
        get
        {
           return (Cell)List[index];
        }
        set
        {
           List[index] = value;
           ((Cell)List[index]).Row = this.Row;
        }
     }
        
     public int Add(Cell value)
     {
        // A null value throws here before anything is added.
        value.Row = this.Row;
        return List.Add(value);
     }
        
     public void AddRange(Cell[] value)
     {
        for (int i = 0; (i < value.Length); i++)
        {
           this.Add(value[i]);
		}
	 }
		
	 public void AddRange(CellCollection value)
     {
        for (int i = 0; (i < value.Count); i++)
        {
           this.Add(value[i]);
        }
     }
        
     public bool Contains(Cell value)
     {
        return List.Contains(value);
     }
        
     public void CopyTo(Cell[] array, int index)
     {
        List.CopyTo(array, index);
     }
        
     public int IndexOf(Cell value)
     {
        return List.IndexOf(value);
     }
        
     public  void Insert(int index, Cell value)
     {
        value.Row = this.Row;
        List.Insert(index, value);
     }
        
     public new CellEnumerator GetEnumerator()
     {
        return new CellEnumerator(this);
     }
        
     public  void Remove(Cell value)
     {
        List.Remove(value);
     }
        
     /// <summary>
     /// Forwards each call to the collection's base enumerator and casts Current to Cell for the
     /// typed property.
     /// </summary>
     public class CellEnumerator : object, IEnumerator
     {
        private  IEnumerator baseEnumerator;
        private  IEnumerable temp;
            
        public CellEnumerator(CellCollection mappings)
        {
           this.temp = ((IEnumerable)(mappings));
           this.baseEnumerator = temp.GetEnumerator();
        }
            
        public Cell Current
        {
           get
           {
              return ((Cell)(baseEnumerator.Current));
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
