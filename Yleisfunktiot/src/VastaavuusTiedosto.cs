/*
 * Player name mapping record: it pairs FirstName and LastName with VastFirstName and VastLastName,
 * adds position, season and current team, and sorts by its combined Name.
 */
using System;
using System.Windows.Forms;

namespace Yleisfunktiot
{
  [Serializable]
  public class VastaavuusTiedosto:System.IComparable  
  {
    private string _FirstName="";
    private string _LastName="";
    private string _Name="";
    private string _VastFirstName="";
    private string _VastLastName="";
    private string _Pelipaikka="";
    private int _VastKausi;
    private Joukkue _NykyinenJoukkue=new Joukkue();
    
    public VastaavuusTiedosto()
    {}
    
    
    public string FirstName
    {
      get
      {
        return _FirstName;
      }
      set
      {
        _FirstName=value;
        // Name is rebuilt on each name assignment as last name, comma, first name; for example,
        // setting LastName to B and then FirstName to A gives "B, A".
        _Name=_LastName+", "+value;
      }
    }
    public string LastName
    {
      get
      {
        return _LastName;
      }
      set
      {
        _LastName=value;
        _Name=value+", "+_FirstName;
      }
    }
    public string VastFirstName
    {
      get
      {
        return _VastFirstName;
      }
      set
      {
        _VastFirstName=value;
      }
    }
    public string VastLastName
    {
      get
      {
        return _VastLastName;
      }
      set
      {
        _VastLastName=value;
      }
    }
    public int CompareTo(object other)
    {
      // The argument is cast to VastaavuusTiedosto, and the two Name() results are compared with
      // culture-sensitive String.Compare.
      VastaavuusTiedosto ApuNimi=(VastaavuusTiedosto)other;
      return String.Compare(Name(),ApuNimi.Name());
    }

    public string  Name()
    {
      return _Name;
    }
    public string  Pelipaikka
    {
      get
      {
        return _Pelipaikka;
      }
      set
      {
        _Pelipaikka=value;
      }
    }
  }
}
