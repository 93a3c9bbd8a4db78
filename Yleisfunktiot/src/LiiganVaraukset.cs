/*
 * Holds every draft pick of a league in one sorted list and answers queries by year, round and
 * team. New picks go through LisaaVaraus, which rejects any pick that compares equal to a stored
 * one and re-sorts after each addition. Each query scans the whole list, copies the matches into a
 * new ArrayList and sorts it, so results are in draft order. Teams are matched by Lyhytnimi text
 * rather than object identity; the current-owner queries use Omistaja and the original-team
 * queries use Alkuperainen.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using Yleisfunktiot;

namespace Yleisfunktiot
{
    [Serializable()]
    [XmlRoot("LiiganVaraukset")]
    public class LiiganVaraukset 
    {
      /// <summary>
      /// Untyped list whose elements are expected to be Varaus; every method casts them back, so
      /// any other element type fails at the cast.
      /// </summary>
      private ArrayList _Varaukset=new ArrayList();

      public LiiganVaraukset()
      {}
      public void LisaaVaraus(Varaus varaus)
      {
        bool SamaVarausOlemassa=false;
        for(int i=0;i<_Varaukset.Count;i++)
        {
          Varaus ApuVaraus=(Varaus)_Varaukset[i];
          // Equality comes from Varaus.CompareTo, so a pick with the same year, round, extra
          // flags, Jarjestysluku and original city and name counts as a duplicate even when its
          // owner differs.
          if(varaus.CompareTo(ApuVaraus)==0)
          {
            SamaVarausOlemassa=true;
          }
        }
        if(!SamaVarausOlemassa)
        {
          _Varaukset.Add(varaus);
          // Sorting the whole list after each addition keeps it in draft order for callers that
          // read Varaukset directly.
          _Varaukset.Sort();
        }
        else
        {
          // A duplicate leaves the list unchanged and surfaces as ArgumentException.
          throw new ArgumentException("Sama varaus on jo siellä (alkup. omistaja tms.)");
        }
      }

      public ArrayList Varaukset
      {
        get { return _Varaukset;}
        // A list assigned here is stored as given; it is not checked for duplicates or re-sorted.
        set{_Varaukset=value;}
      }

      //Vuoden varaukset
      public ArrayList VuodenVaraukset(int vuosi)
      {
        ArrayList Palautus=new ArrayList();
        for(int i=0;i<_Varaukset.Count;i++)
        {
          Varaus ApuVaraus=(Varaus)_Varaukset[i];
          if(ApuVaraus.Vuosi==vuosi)
          {
            Palautus.Add(ApuVaraus);
          }
        }
        // Results hold the same Varaus objects as the stored list, so changing a returned pick's
        // owner changes the stored pick too; a year with no picks gives an empty list.
        Palautus.Sort();
        return Palautus;
      }
      //Kierroksen varaukset
      public ArrayList KierroksenVaraukset(int vuosi,int kierros)
      {
        ArrayList Palautus=new ArrayList();
        for(int i=0;i<_Varaukset.Count;i++)
        {
          Varaus ApuVaraus=(Varaus)_Varaukset[i];
          if(ApuVaraus.Vuosi==vuosi && ApuVaraus.Kierros==kierros)
          {
            Palautus.Add(ApuVaraus);
          }
        }
        Palautus.Sort();
        return Palautus;
      }
      //Yhden joukkueen nykyiset varaukset
      public ArrayList JoukkueenVaraukset(Joukkue joukkue)
      {
        ArrayList Palautus=new ArrayList();
        for(int i=0;i<_Varaukset.Count;i++)
        {
          Varaus ApuVaraus=(Varaus)_Varaukset[i];
          // Comparing Lyhytnimi strings means a separately created Joukkue with the same Lyhytnimi
          // still matches.
          if(ApuVaraus.Omistaja.Lyhytnimi==joukkue.Lyhytnimi)
          {
            Palautus.Add(ApuVaraus);
          }
        }
        Palautus.Sort();
        return Palautus;
      }
      //Yhden joukkueen alkuperäiset varaukset
      public ArrayList AlkuperaisenJoukkueenVaraukset(Joukkue joukkue)
      {
        ArrayList Palautus=new ArrayList();
        for(int i=0;i<_Varaukset.Count;i++)
        {
          Varaus ApuVaraus=(Varaus)_Varaukset[i];
          // Matches on the team that originally held the pick, so picks that have changed owner
          // still appear here.
          if(ApuVaraus.Alkuperainen.Lyhytnimi==joukkue.Lyhytnimi)
          {
            Palautus.Add(ApuVaraus);
          }
        }
        Palautus.Sort();
        return Palautus;
      }

      //Yhden joukkueen yhden vuoden nykyiset varaukset
      public ArrayList JoukkueenVaraukset(Joukkue joukkue,int vuosi)
      {
        ArrayList Palautus=new ArrayList();
        for(int i=0;i<_Varaukset.Count;i++)
        {
          Varaus ApuVaraus=(Varaus)_Varaukset[i];
          if(ApuVaraus.Omistaja.Lyhytnimi==joukkue.Lyhytnimi && ApuVaraus.Vuosi==vuosi)
          {
            Palautus.Add(ApuVaraus);
          }
        }
        Palautus.Sort();
        return Palautus;
      }
      //Yhden joukkueen yhden vuoden alkuperäiset varaukset
      public ArrayList AlkuperaisenJoukkueenVaraukset(Joukkue joukkue,int vuosi)
      {
        ArrayList Palautus=new ArrayList();
        for(int i=0;i<_Varaukset.Count;i++)
        {
          Varaus ApuVaraus=(Varaus)_Varaukset[i];
          if(ApuVaraus.Alkuperainen.Lyhytnimi==joukkue.Lyhytnimi && ApuVaraus.Vuosi==vuosi)
          {
            Palautus.Add(ApuVaraus);
          }
        }
        Palautus.Sort();
        return Palautus;
      }
      //Yhden joukkueen yhden vuoden yhden kierroksen  nykyiset varaukset
      public ArrayList JoukkueenVaraukset(Joukkue joukkue,int vuosi,int kierros)
      {
        ArrayList Palautus=new ArrayList();
        for(int i=0;i<_Varaukset.Count;i++)
        {
          Varaus ApuVaraus=(Varaus)_Varaukset[i];
          if(ApuVaraus.Omistaja.Lyhytnimi==joukkue.Lyhytnimi && ApuVaraus.Vuosi==vuosi && ApuVaraus.Kierros==kierros)
          {
            Palautus.Add(ApuVaraus);
          }
        }
        Palautus.Sort();
        return Palautus;
      }
    
      //Yhden joukkueen yhden vuoden yhden kierroksen alkuperäiset varaukset
      public ArrayList AlkuperaisenJoukkueenVaraukset(Joukkue joukkue,int vuosi, int kierros)
      {
        ArrayList Palautus=new ArrayList();
        for(int i=0;i<_Varaukset.Count;i++)
        {
          Varaus ApuVaraus=(Varaus)_Varaukset[i];
          if(ApuVaraus.Alkuperainen.Lyhytnimi==joukkue.Lyhytnimi && ApuVaraus.Vuosi==vuosi && ApuVaraus.Kierros==kierros)
          {
            Palautus.Add(ApuVaraus);
          }
        }
        Palautus.Sort();
        return Palautus;
      }
    }
}
