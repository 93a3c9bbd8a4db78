/*
 * Typed list of Column objects built on CollectionBase. Unlike the row and cell collections, it
 * records no owner and changes nothing on the items it stores. Table.ColumnCount clears and
 * refills it, so columns added directly are dropped the next time ColumnCount is set. The nested
 * enumerator yields Column-typed items for foreach.
 */
using System;
using System.Collections;

namespace TableLibrary
{
  [Serializable]
  public class ColumnCollection : CollectionBase
  {
     public ColumnCollection() : base()
     {
     }

     /// <summary>
     /// Copies references, not Column objects, so both collections hold the same columns.
     /// </summary>
     public ColumnCollection(ColumnCollection value) : base()
     {
        this.AddRange(value);
     }

     public ColumnCollection(Column[] value) : base()
     {
        this.AddRange(value);
     }

     public Column this[int index]
     {
        get
        {
           return (Column)List[index];
        }
        set
        {
           // Replaces the reference only; the replacement's ColumnIndex is not adjusted to this
           // position.
           List[index] = value;
        }
     }
        
     public int Add(Column value)
     {
        return List.Add(value);
     }
        
     public void AddRange(Column[] value)
     {
        for (int i = 0; (i < value.Length); i = (i + 1))
        {
           this.Add(value[i]);
        }
     }
        
     public void AddRange(ColumnCollection value)
     {
        for (int i = 0; (i < value.Count); i = (i + 1))
        {
           this.Add(value[i]);
        }
     }
        
     public bool Contains(Column value)
     {
        return List.Contains(value);
     }
        
     public void CopyTo(Column[] array, int index)
     {
        List.CopyTo(array, index);
     }
        
     public int IndexOf(Column value)
     {
        return List.IndexOf(value);
     }
        
     public  void Insert(int index, Column value)
     {
        // Columns after the insert point shift position but keep their stored ColumnIndex values.
        List.Insert(index, value);
     }
        
     public new ColumnEnumerator GetEnumerator()
     {
        return new ColumnEnumerator(this);
     }
        
     public  void Remove(Column value)
     {
        List.Remove(value);
     }
        
     /// <summary>
     /// Forwards MoveNext, Reset and Current to the base enumerator taken from the collection,
     /// casting Current to Column for the typed property.
     /// </summary>
     public class ColumnEnumerator : object, IEnumerator
     {
        private  IEnumerator baseEnumerator;
        private  IEnumerable temp;
            
        public ColumnEnumerator(ColumnCollection mappings)
        {
           this.temp = ((IEnumerable)(mappings));
           this.baseEnumerator = temp.GetEnumerator();
        }
            
        public Column Current
        {
           get
           {
              return ((Column)(baseEnumerator.Current));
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
