/*
 * Resolves where a Player sends the puck and whether the outcome is Syotto, Menetys or MenetysPf,
 * along with a text trace. The target Paikka comes from Pelaaja.Syotto. The constructor then
 * applies, in order, the Sixth target cases, the cases for a C target with PlkmOma or PlkmVas at 4
 * and LW or RW targets at 3, and the plain outcome. Last, it may convert a Menetys into a Syotto
 * when KuudesOma is set and the own side has as many players or more. The eight-argument
 * constructor runs the nine-argument one with Pf false and copies its three results.
 */
using System;
using System.Windows.Forms;

namespace Yleisfunktiot
{
    [Serializable]
    public class SyottoTaiMenetys
    {
        /// <summary>
        /// Holds the target from Pelaaja.Syotto, but is reset to Pelipaikka in every case where the
        /// puck is kept.
        /// </summary>
        Paikka _SyottoTaiMenetysPaikka;
        Pelitapahtuma _Lopputulos;
        string _Teksti;

        public SyottoTaiMenetys(int punainen, Player Pelaaja, int PlkmOma, int PlkmVas, Paikka Pelipaikka, bool Menetys, bool KuudesOma, bool KuudesVas)
        {
            // Builds a full second instance with Pf false and copies its three results, so both
            // constructors fill the same fields the same way.
            SyottoTaiMenetys Esimerkki = new SyottoTaiMenetys(punainen, Pelaaja, PlkmOma, PlkmVas, Pelipaikka, Menetys, KuudesOma, KuudesVas, false);
            
            _Teksti = Esimerkki.Teksti();
            _Lopputulos = Esimerkki.Lopputulos();
            _SyottoTaiMenetysPaikka = Esimerkki.SyottoTaiMenetysPaikka();

        }
        public SyottoTaiMenetys(int punainen, Player Pelaaja, int PlkmOma, int PlkmVas, Paikka Pelipaikka, bool Menetys, bool KuudesOma, bool KuudesVas, bool Pf)
        {
            // For a pass only KuudesOma goes to Syotto; for a Menetys the flag is set if either
            // KuudesOma or KuudesVas is.
            if(Menetys == false)
            {
                _SyottoTaiMenetysPaikka = Pelaaja.Syotto(punainen, PlkmOma, PlkmVas, KuudesOma);
            }
            else
            {
                _SyottoTaiMenetysPaikka = Pelaaja.Syotto(punainen, PlkmOma, PlkmVas, (KuudesOma | KuudesVas));
            }
            if(_SyottoTaiMenetysPaikka == Paikka.Sixth) //Jos päädytään kuudennelle, ei käydä läpi muita aloittavia ehtoja
            {
                // A Menetys to Sixth with only KuudesOma set becomes Syotto, and a pass to Sixth
                // without KuudesOma becomes Menetys; when both flags are set, a Menetys takes the
                // KuudesVas branch first.
                if(KuudesOma == true && Menetys == false)
                {
                    _Teksti = "Syöttää kuudennelle";
                    _Lopputulos = Pelitapahtuma.Syotto;
                }
                else if(KuudesVas == true & Menetys == true)
                {
                    _Teksti = "Menettää kuudennelle";
                    _Lopputulos = Pelitapahtuma.Menetys;
                }
                else if(KuudesOma == true && Menetys == true)
                {
                    _Teksti = "Menetys, mutta menee omalla kuudennelle";
                    _Lopputulos = Pelitapahtuma.Syotto;
                }
                else
                {
                    _Teksti = "Syöttö, mutta menee vastustajan kuudennelle";
                    _Lopputulos = Pelitapahtuma.Menetys;
                }
            }
            else
            {
                    // Own side at 4 and a pass aimed at C: if the opponent is also at 4 the puck
                    // is kept at Pelipaikka as a Syotto; otherwise it becomes a Menetys that keeps
                    // C as its target.
                    if(PlkmOma == 4 && Menetys == false && _SyottoTaiMenetysPaikka == Paikka.C)
                    {
                        if(PlkmVas == 4) //Syöttö tyhjälle paikalle ja sekä oma että vastustajan joukkue on kentällisin
                        {
                            _Teksti = "Syöttää C:lle, mutta tyhjä paikka" + Environment.NewLine + "Tyhjä paikka myös vastustajalla" + Environment.NewLine + "-> Pitää kiekkoa";
                            _Lopputulos = Pelitapahtuma.Syotto;
                            _SyottoTaiMenetysPaikka = Pelipaikka;
                        }
                        else //Syöttö tyhjälle paikalle, oma joukkue kentällisin ja vastustajan ei
                        {
                            _Teksti = "Syöttää C:lle, mutta tyhjä paikka" + Environment.NewLine + "-> Menettää C:lle";
                            _Lopputulos = Pelitapahtuma.Menetys;
                        }
                    }
                    else if(PlkmVas == 4 & Menetys == true && _SyottoTaiMenetysPaikka == Paikka.C) //Menetys tyhjään paikkaan ja vain vastustajan joukkue on kentällisin
                    {
                        // A Menetys to C with PlkmVas 4 becomes keeping the puck, with the target
                        // reset to Pelipaikka.
                        _Teksti = "Menettää C:lle, mutta tyhjä paikka" + Environment.NewLine + "-> Pitää kiekkoa";
                        _Lopputulos = Pelitapahtuma.Syotto;
                        _SyottoTaiMenetysPaikka = Pelipaikka;
                    }
                    else if(PlkmOma == 3 && Menetys == false && (_SyottoTaiMenetysPaikka == Paikka.LW || _SyottoTaiMenetysPaikka == Paikka.RW))
                    {
                        // Same rule as the C case above, applied to LW and RW targets when PlkmOma
                        // is 3.
                        if(PlkmVas == 3) //Syöttö tyhjälle paikalle ja sekä oma että vastustajan joukkue on kentällisin
                        {
                            _Teksti = "Syöttää " + _SyottoTaiMenetysPaikka + ":lle, mutta tyhjä paikka" + Environment.NewLine + "Tyhjä paikka myös vastustajalla" + Environment.NewLine + "-> Pitää kiekkoa";
                            _Lopputulos = Pelitapahtuma.Syotto;
                            _SyottoTaiMenetysPaikka = Pelipaikka;
                        }
                        else //Syöttö tyhjälle paikalle, oma joukkue kentällisin ja vastustajan ei
                        {
                            _Teksti = "Syöttää " + _SyottoTaiMenetysPaikka + ":lle, mutta tyhjä paikka" + Environment.NewLine + "-> Menettää " + _SyottoTaiMenetysPaikka + ":lle";;
                            _Lopputulos = Pelitapahtuma.Menetys;
                        }
                    }
                    else if(PlkmVas == 3 & Menetys == true && (_SyottoTaiMenetysPaikka == Paikka.LW || _SyottoTaiMenetysPaikka == Paikka.RW)) //Menetys tyhjään paikkaan ja vain vastustajan joukkue on kentällisin
                    {
                        // Mirrors the C Menetys rule for LW and RW targets when PlkmVas is 3.
                        _Teksti = "Menettää " + _SyottoTaiMenetysPaikka + ":lle, mutta tyhjä paikka" + Environment.NewLine + "-> Pitää kiekkoa";
                        _Lopputulos = Pelitapahtuma.Syotto;
                        _SyottoTaiMenetysPaikka = Pelipaikka;
                    }
                    else //Normaalin menetyksen tai syötön tulosteet
                    {
                        if(Menetys == true)
                        {
                            _Teksti = "Menettää " + _SyottoTaiMenetysPaikka + ":lle";
                            // Pf counts only here: it turns a plain Menetys into MenetysPf, and
                            // the Sixth and empty-slot branches above never produce MenetysPf.
                            if(Pf == true)
                            {
                                _Lopputulos = Pelitapahtuma.MenetysPf;
                            }
                            else
                            {
                                _Lopputulos = Pelitapahtuma.Menetys;
                            }
            
                        }
                        else
                        {
                            _Teksti = "Syöttää " + _SyottoTaiMenetysPaikka + ":lle";
                            _Lopputulos = Pelitapahtuma.Syotto;
                        }
                    }
            }
            if(KuudesOma == true && PlkmOma == PlkmVas && _Lopputulos == Pelitapahtuma.Menetys && punainen <=2) //Tasakentällisin mokke on tehnyt maalin -> Menetykset 1 tai 2 punaisella muuttuvat syöttöihin
            {
                // Only a plain Menetys is converted, and MenetysPf never matches these tests. For
                // example, with both sides at 5, KuudesOma set and punainen 2, a Menetys to RD
                // becomes a Syotto to RD.
                _Teksti = _Teksti + Environment.NewLine + "Mokke poissa tasakentällisin sekä punainen noppa 1 tai 2 -> menetys muuttuu syötöksi " + _SyottoTaiMenetysPaikka + ":lle";
                _Lopputulos = Pelitapahtuma.Syotto;
            }
            else if(KuudesOma == true && PlkmOma == PlkmVas + 1 && _Lopputulos == Pelitapahtuma.Menetys && punainen <=4) //Ylivoimalla mokke on tehnyt maalin -> Menetykset punaisella 1-4 muuttuu syötöksi
            {
                if(_Lopputulos == Pelitapahtuma.Menetys && punainen <=4) //Ylivoimalla mokke on tehnyt maalin -> Menetykset 1-4 punaisella muuttuvat syöttöihin
                {
                    _Teksti = _Teksti + Environment.NewLine + "Mokke poissa ylivoimalla sekä punainen noppa 4 tai alle -> menetys muuttuu syötöksi " + _SyottoTaiMenetysPaikka + ":lle";
                    _Lopputulos = Pelitapahtuma.Syotto;
                    // The converted result goes back to Menetys when the target is C and PlkmOma
                    // is 4; for example, PlkmOma 4, PlkmVas 3 and punainen 3 with a C target stays
                    // Menetys.
                    if(PlkmOma == 4 && _SyottoTaiMenetysPaikka == Paikka.C) //Säännönvastainen syöttö tyhjään paikkaan, tulos menetys
                    {
                        _Teksti = _Teksti + Environment.NewLine + "...mutta valitettavasti menee tyhjään paikkaan eli säilyy menetyksenä";
                        _Lopputulos = Pelitapahtuma.Menetys;
                    }
                }
            }
            else if(KuudesOma == true && PlkmOma == PlkmVas + 2 && _Lopputulos == Pelitapahtuma.Menetys) //Kahdella hengellä ylivoimalla mokke on tehnyt maalin -> Kaikki menetykset muuttuvat syötöksi
            {
                // With a two-player margin every plain Menetys converts, whatever punainen or the
                // target is.
                _Teksti = _Teksti + Environment.NewLine + "Mokke poissa kahden miehen ylivoimalla -> menetys muuttuu syötöksi " + _SyottoTaiMenetysPaikka + ":lle";
                _Lopputulos = Pelitapahtuma.Syotto;
            }
        }
        public Paikka SyottoTaiMenetysPaikka()
        {
            return _SyottoTaiMenetysPaikka;
        }
        public string Teksti()
        {
            return _Teksti;
        }
        public Pelitapahtuma Lopputulos()
        {
            return _Lopputulos;
        }
    }
}
