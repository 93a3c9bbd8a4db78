/*
 * Enumerations shared by the game: game states and overtime kinds, faceoff sides, result codes
 * from play and from the goalie, penalty types, classes and statuses, positions, game types,
 * injury outcomes, ice cleaning and tactics. Members without explicit values are numbered from
 * zero in declaration order. So default(T) is the first member, and inserting a member shifts the
 * values of those after it.
 */
using System;
using System.Windows.Forms;

namespace Yleisfunktiot
{
  /// <summary>
  /// Pelintila is states, where game can be
  /// </summary>
  public enum Pelintila
  {
    /// <summary>
    /// First member with value 0, so an unset Pelintila field reads as Aloitus.
    /// </summary>
    Aloitus,
    Kiekkopelaajalla,
    KiekkopelaajallaDelayedPena,
    Vetolahtee,
    Lapiajo,
    Pena,
    Vaarallinen,
    EiVaarallinen,
    ROLL,
    Rebound,
    RankkariMahdollinen,
    Rankkari,
    Erikoispena,
    Siirretty,
    MisconductTarkistus,
    LoukkaantumisTarkistus,
    Loppu
  }
  /// <summary>
  /// AloitusA adds Ei and Molemmat, which AloitusPP lacks; AloitusPP starts at Tasa instead.
  /// </summary>
  public enum AloitusA
  {
    Ei,
    Molemmat,
    Koti,
    Vieras
  }
  
  public enum AloitusPP
  {
    Tasa,
    Koti,
    Vieras
  }

  public enum JatkoAikaTyyppi
  {
    /// <summary>
    /// JatkoAikaTyyppi and JatkoAjanTyyppi both have Ei as value 0, so an unset value of either is
    /// Ei.
    /// </summary>
    Ei,
    NHLrunkosarja,
    NHLplayoff
  }

  public enum JatkoAjanTyyppi
  {
    Ei,
    YksiJatkoAika,
    Voittoon
  }
  
/// <summary>
/// Kooditulos is a code for starting condition,
/// for example, Tahti means starting from offensive end and 3 on 2 or Monkku empty net is out 
/// </summary>
  public enum Kooditulos
  {
    /// <summary>
    /// Codes are numbered from 1, so default(Kooditulos) is 0, which matches no member; casting an
    /// integer outside 1 to 14 also yields an unnamed value rather than an error.
    /// </summary>
    Nveto=1,
    Tahti=2,
    H=3,
    D=4,
    R=5,
    P=6,
    Pf=7,
    PP=8,
    Monkku=9,
    X=10,
    XH=11,
    XV=12,
    Numppa=13,
    I=14
  }

  public enum LoukkaantumisTarkistusTila
  {
    /// <summary>
    /// No explicit values, so these are 0, 1 and 2 in this order.
    /// </summary>
    Pitka,    //Onko vierastaja De facton pitka loukkaantuminen
    Menetys,  //Vieraan joukkueen pelaaja on menettänyt kiekon tarkistuksessa
    PitaaKiekkoa, //Vieraan joukkueen pitäisi pitää kiekkoa loukkaantumistarkistuksen jälkeen
  }
/// <summary>
/// Loukkaantumistulos tells if and what is the consequence of the misconduct penalty (or any 
/// other penalty for that sake)
/// From Rulebook: 
/// If a player is unable to serve a penalty because an injury has removed him from the game, he is not 
/// replaced on the ice and no penalties time is served. If injuries occur to more than 
/// one player on a team, the corresponding amount of the penalties time is served in 
/// the same manner as above. 
/// </summary>
  public enum Loukkaantumistulos
  {
    /// <summary>
    /// Members run from 0 to 5 in this order, with Kaksi and Kolme following Yksi.
    /// </summary>
    Ei,                //No effect
    Peli,              //The rest of the penalty is canceled
    Era,               //The rest of the period is served by his team playing short-handed.
    Yksi,              //One minute pendaly called on Team affected. Time started by the referee.
    Kaksi,     
    Kolme
  }
  
/// <summary>
/// Loukkaantunut tells, if the injured team player is still in the field (in case of 
/// misconduct penalty), or whether he has left the playing area due to the injury
/// </summary>

  public enum Loukkaantunut
  {
    Ei,
    Era,
    Peli
  }

  public enum Maalivahtikooditulos
  {
    /// <summary>
    /// Numbered 1 to 7 with no zero member, like Kooditulos.
    /// </summary>
    Maali=1,
    F=2,
    Omille=3,
    Vieraille=4,
    Rebound=5,
    X=6,
    PS=7
  }
  
  public enum Paikka
  {
    /// <summary>
    /// G is declared last and has value 6; Sixth comes just before it.
    /// </summary>
    LW,
    C,
    RW,
    LD,
    RD,
    Sixth,
    G
  }
  /// <summary>
  /// Here to be able to set the suitable state to Pause timer, when user clicks the appropriate
  /// change is opening or closing the gates
  /// </summary>
  public enum PausenTila
  {
    Pause,
    Kaynnissa
  }
  
  /// <summary>
  /// What happened in the game (play-by-play)
  /// </summary>
  public enum Pelitapahtuma
  {
    /// <summary>
    /// Numbered 1 to 12, so a value of 0 matches no member.
    /// </summary>
    Veto=1,
    Menetys=2,
    Ripari=3,
    Syotto=4,
    MenetysPf=5,
    Lapiajo=6,
    Pena=7,
    Numppa=8,
    Pitka=9,
    Vaarallinen=10,
    Hiljainen=11,
    Maali=12
   }
  
/// <summary>
/// Type of game, effect for example in the ending status (loosing team is not punished, if game is, for instance, CUP final
/// </summary>
  public enum Pelityyppi
  {
    /// <summary>
    /// Runkosarja is explicitly 0, so it is the default game type.
    /// </summary>
    Runkosarja=0,
    Playoff=1,
    CUP=2,
    CUPfinaali=3,
    Harjoitus5min=4,
    Harjoitus20min=5,
    AllStar=6,
    SuperCUP=7
  }
  
//SHEET
  public enum Pena
  {
    /// <summary>
    /// Kakkonen is 0; the Extra members follow M, ending with Extraheitto at 18.
    /// </summary>
    Kakkonen,
    A,
    B,
    C1,
    C2,
    D,
    F,
    G,
    M,
    ExtraA,
    ExtraB,
    ExtraC,
    ExtraD,
    ExtraE,
    ExtraF,
    ExtraG,
    ExtraH,
    ExtraI,
    Extraheitto
  }
  public enum Penaluokka
  {
    /// <summary>
    /// Eipenaa is 0, so a default Penaluokka carries no penalty class; combined classes are
    /// separate sequential members, not flag bits.
    /// </summary>
    Eipenaa,
    Minor,
    Major,
    DoubleMinor,
    MajorMinor,
    Misconduct,
    GameMisconduct,
    MatchPenalty,
    KolmasMajor,
    MinorMisconduct,
    MajorMisconduct,
    MajorMisconductGameMisconduct,
    MajorMinorMisconductGameMisconduct,
    DoubleMinorMisconduct,
    MajorMinorMisconduct,
    MajorGameMisconduct,
    MajorMinorGameMisconduct,
    GameMisconductMisconduct,
    MatchPenaltyMisconduct,
    MajorMatchPenalty,
    MajorMatchPenaltyMisconduct
  }
/// <summary>
/// Penalty condition, Retaliation minor is removed from the penalty box, when the opponent scores or
/// after 120 seconds has passed since the first power play has started
/// </summary>
  public enum PenanTila
  {
    /// <summary>
    /// Tavallinen is 0 and so the default status.
    /// </summary>
    Tavallinen,
    Vastakatkolla,
    RetaliationMinor,
    UlosPelista
    
  }
  
/// <summary>
/// When was the puck involved in the goal scoring action (NHL behaviour)
/// </summary>
  public enum Rebound
  {
    Ei,
    On,
    Oli
  }

/// <summary>
/// Cleaning ice; there are three possibilities during the actual match;
/// No cleaning
/// Ice cleaning action
/// Next play starts after cleaning
/// </summary>
  public enum Siivous
  {
    /// <summary>
    /// Siivoaa is 0 and so the default, ahead of EiSiivoa.
    /// </summary>
    Siivoaa,
    EiSiivoa,
    Aloitus
  }
/// <summary>
/// Taktiikka tells the game plan a coach tells to follow
/// </summary>
  public enum Taktiikka
  {
    /// <summary>
    /// Pressure is 0 and so the default tactic, not Normal.
    /// </summary>
    Pressure,
    Normal,
    Checking1,
    Checking2
  }
}
