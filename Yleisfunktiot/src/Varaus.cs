/*
 * A draft pick identified by year and round, with a current owner that may differ from the
 * original team; it is serialized to XML and sortable so lists of picks come out in draft order.
 * CompareTo orders picks by year, then by round. Within a round, extra picks at the start come
 * before regular ones and extra picks at the end come after them; then Jarjestysluku decides, and
 * finally the original team's city and name. The owner plays no part in the comparison.
 */
using System;
using System.Xml.Serialization;

using Yleisfunktiot;

namespace Yleisfunktiot
{
    [Serializable()]
    [XmlRoot("Varaus")]
    public class Varaus:System.IComparable
    {
      private int _vuosi;
      private int _kierros;
      private bool _ylimaarainenAlku;
      private bool _ylimaarainenLoppu;
      /// <summary>
      /// Position within the round; it is compared before team names, so a tie on it falls back to
      /// alphabetical order of the original team.
      /// </summary>
      int _jarjestysluku;
     
      /// <summary>
      /// Both teams start as new Joukkue instances, so a pick built with the parameterless
      /// constructor does not begin with null teams.
      /// </summary>
      private Joukkue _omistaja=new Joukkue();
      private Joukkue _alkuperainen=new Joukkue();
      
      public Varaus()
      {}

      public Varaus(int vuosi, int kierros, Joukkue alkuperainen)
      {
        _vuosi=vuosi;
        _kierros=kierros;
        _alkuperainen=alkuperainen;
        // A fresh pick is owned by its original team; both fields refer to the same Joukkue object
        // until Omistaja is reassigned.
        _omistaja=alkuperainen;
      }

      public Varaus(int vuosi, int kierros, Joukkue alkuperainen, Joukkue omistaja)
      {
        _vuosi=vuosi;
        _kierros=kierros;
        _alkuperainen=alkuperainen;
        _omistaja=omistaja;
      }

      public int CompareTo(object toinenvaraus)
      {
        // The cast throws InvalidCastException for a non-Varaus argument; a null argument fails at
        // the first property access instead.
        Varaus Apuvaraus=(Varaus)toinenvaraus;
        int Palautus=0;
        if(this.Vuosi==Apuvaraus.Vuosi)
        {
          if(this.Kierros==Apuvaraus.Kierros)
          {
            if(this._ylimaarainenAlku)
            {
              //Voi olla sekin ettei haluta tietää onko apuvarauksessa jo 
              //ylimääräistä aloitusta ristiin rastiin, koska ajan kuluminen poistaa kokeilut
              if(!Apuvaraus.YlimaarainenAlku)
              {
                // This extra start pick is compared with a pick that is not an extra start pick,
                // so this one sorts first.
                Palautus=-1;  //Systeemin sisään ylimääräinen aloitus on vielä edessä
              }
              else
              {
                // Both are extra start picks: for example, Jarjestysluku 2 against 5 gives -1, so
                // the lower number sorts first.
                if(this.Jarjestysluku.CompareTo(Apuvaraus.Jarjestysluku)!=0)
                {
                  Palautus=this.Jarjestysluku.CompareTo(Apuvaraus.Jarjestysluku);
                }
                else
                {
                  string ThisArvo=this.Alkuperainen.Kaupunki()+" "+this.Alkuperainen.JoukkueenNimi();
                  string ApuArvo=Apuvaraus.Alkuperainen.Kaupunki()+" "+Apuvaraus.Alkuperainen.JoukkueenNimi();
                  Palautus=ThisArvo.CompareTo(ApuArvo);
                }
              }
            }
            else if(this._ylimaarainenLoppu)
            {
              //Noin periaatteessa ei pitäisi tulla mut laitetaan toi vähän varmuuden vuoks
              if(!Apuvaraus.YlimaarainenLoppu)
              {
                // An extra end pick sorts after any pick that is not one, including an extra start
                // pick.
                Palautus=1;
              }
              else if(this.Jarjestysluku.CompareTo(Apuvaraus.Jarjestysluku)!=0)
              {
                Palautus=this.Jarjestysluku.CompareTo(Apuvaraus.Jarjestysluku);
              }
              else
              {
                string ThisArvo=this.Alkuperainen.Kaupunki()+" "+this.Alkuperainen.JoukkueenNimi();
                string ApuArvo=Apuvaraus.Alkuperainen.Kaupunki()+" "+Apuvaraus.Alkuperainen.JoukkueenNimi();
                Palautus=ThisArvo.CompareTo(ApuArvo);
              }
            }
            //Eli jos kumpikaan Thiseistä tai Apuvaraus ei ole aluksessa tai lopussa ylimääräinen niin systeemi päättää
            else if(Apuvaraus.YlimaarainenAlku)
            {
              // These branches mirror the earlier ones from the other side: this regular pick goes
              // after the other's extra start pick and, below, before its extra end pick.
              Palautus=1;
            }
            else if(Apuvaraus.YlimaarainenLoppu)
            {
              Palautus=-1;
            }
            else if(this.Jarjestysluku.CompareTo(Apuvaraus.Jarjestysluku)!=0)
            {
              // Two regular picks in the same round are ordered by Jarjestysluku, then by the
              // original team's city and name joined with a space; the result stays 0 only when
              // these also match.
              Palautus=this.Jarjestysluku.CompareTo(Apuvaraus.Jarjestysluku);
            }
            else
            {
              string ThisArvo=this.Alkuperainen.Kaupunki()+" "+this.Alkuperainen.JoukkueenNimi();
              string ApuArvo=Apuvaraus.Alkuperainen.Kaupunki()+" "+Apuvaraus.Alkuperainen.JoukkueenNimi();
              Palautus=ThisArvo.CompareTo(ApuArvo);
            }
          }
          else
          {
            Palautus=this.Kierros.CompareTo(Apuvaraus.Kierros);
          }
        }
        else
        {
          // A different year decides alone; for example, 2004 against 2005 gives -1 whatever the
          // rounds are.
          Palautus=this.Vuosi.CompareTo(Apuvaraus.Vuosi);
        }
        return Palautus;
      }
      #region ominaisuudet

      [XmlElement("Vuosi")]
      public int Vuosi
      {
        get
        {
          return _vuosi;
        }
        set
        {
          _vuosi=value;
        }
      }
      [XmlElement("AlunYlimääräinenVaraus")]
      public bool YlimaarainenAlku
      {
        get
        {
          return _ylimaarainenAlku;
        }
        set
        {
          _ylimaarainenAlku=value;
        }
      }
      [XmlElement("LopunYlimääräinenVaraus")]
      public bool YlimaarainenLoppu
      {
        get
        {
          return _ylimaarainenLoppu;
        }
        set
        {
          _ylimaarainenLoppu=value;
        }
      }
      [XmlElement("Järjestysluku")]
      public int Jarjestysluku
      {
        get
        {
          return _jarjestysluku;
        }
        set
        {
          _jarjestysluku=value;
        }
      }
    
      [XmlElement("Kierros")]
      public int Kierros
      { 
        get
        {
          return _kierros;
        }
        set
        {
          _kierros=value;
        } 
      }
      [XmlElement("AlkuperäinenOmistaja")]
      public Joukkue Alkuperainen
      {
        get
        {
          return _alkuperainen;
        }
        set
        {
          _alkuperainen=value;
        }
      }
      [XmlElement("NykyinenOmistaja")]
      public Joukkue Omistaja
      {
        get
        {
          return _omistaja;
        }
        set
        {
          _omistaja=value;
        }
      }
      
      public override string ToString()
      {
        // Label of the original team's Lyhytnimi, a space, then round/year; for example, round 2
        // of 2005 ends in "2/2005".
        return _alkuperainen.Lyhytnimi+" "+_kierros.ToString()+"/"+_vuosi.ToString();
      }
      #endregion
    }
}
