/*
 * Drives the library's modal dialogs from test code. Vastaaja.Vastaa starts a 20 ms Windows Forms
 * timer and then runs the action that opens the dialog. Because the timer ticks inside the modal
 * loop, its handler can find the open modal form, store the form's caption in the static Otsikko,
 * run an optional preparation step and click the button with the given text. Nayta wraps
 * ShowDialog in this and disposes the form afterwards. Otsikko is shared static state and dialogs
 * are found through Application.OpenForms, which is why the assembly attribute turns off parallel
 * test runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Yleisfunktiot;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Answers dialogs from code: a Windows Forms timer ticks inside the modal loop, finds the open
// dialog, optionally prepares it, and clicks the named button.
static class Vastaaja
{
    /// <summary>
    /// Each Vastaa call resets this to null, and it is set only once a dialog is found. After a
    /// call it holds that dialog's caption, or null if no dialog appeared.
    /// </summary>
    public static string Otsikko;

    public static void Vastaa(string Nappi, Action Toiminto, Action<Form> Valmistele = null)
    {
        Otsikko = null;
        var Ajastin = new Timer { Interval = 20 };
        Ajastin.Tick += (s, e) =>
        {
            // Ticks that arrive before the dialog is visible find nothing and return, so the timer
            // keeps running until a modal form shows up.
            Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(l => l.Visible && l.Modal);
            if (f == null) return;
            // The timer is stopped before clicking so that later ticks cannot click the dialog a
            // second time while the click is handled.
            Ajastin.Stop();
            Otsikko = f.Text;
            if (Valmistele != null) Valmistele(f);
            f.Controls.OfType<Button>().First(b => b.Text == Nappi).PerformClick();
        };
        Ajastin.Start();
        // The finally block stops and disposes the timer even when the action throws, so a stray
        // timer cannot answer a dialog in a later test.
        try { Toiminto(); }
        finally { Ajastin.Stop(); Ajastin.Dispose(); }
    }

    public static DialogResult Nayta(Form Lomake, string Nappi, Action<Form> Valmistele = null)
    {
        DialogResult Tulos = DialogResult.None;
        // The lambda captures Tulos, which is written when ShowDialog returns after the timed
        // click.
        Vastaa(Nappi, () => Tulos = Lomake.ShowDialog(), Valmistele);
        Lomake.Dispose();
        return Tulos;
    }

    public static string Teksti(Form f)
    {
        // This reads the first TextBox on the form, which is where these dialogs put their message
        // text.
        return f.Controls.OfType<TextBox>().First().Text;
    }
}

public class DialogTests
{
    [Fact]
    public void ValitusOK_shows_title_and_text_and_answers_OK()
    {
        string Teksti = null;
        Assert.Equal(DialogResult.OK, Vastaaja.Nayta(new ValitusOK("Otsikko", "Viesti"), "OK", f => Teksti = Vastaaja.Teksti(f)));
        Assert.Equal("Otsikko", Vastaaja.Otsikko);
        Assert.Equal("Viesti", Teksti);
    }

    [Fact]
    public void ValitusOKCancel_answers_OK_and_Cancel_with_its_own_caption()
    {
        Assert.Equal(DialogResult.OK, Vastaaja.Nayta(new ValitusOKCancel("Kysymys", "Jatketaanko?"), "OK"));
        Assert.Equal("Kysymys", Vastaaja.Otsikko);
        var v = new ValitusOKCancel("Kysymys", "Jatketaanko?");
        // The cancel button is renamed, so the click must use the new text "Ei kiitos"; the result
        // is still Cancel.
        v.VaihdaPeruutaTeksti("Ei kiitos");
        Assert.Equal(DialogResult.Cancel, Vastaaja.Nayta(v, "Ei kiitos"));
    }

    [Fact]
    public void ValitusOKEiCancel_answers_OK_No_and_Cancel()
    {
        string Teksti = null;
        Assert.Equal(DialogResult.OK, Vastaaja.Nayta(new ValitusOKEiCancel("Tallenna", "Tallennetaanko?"), "OK", f => Teksti = Vastaaja.Teksti(f)));
        Assert.Equal("Tallennetaanko?", Teksti);
        // This dialog's third answer comes from the "EI" button and gives DialogResult.No.
        Assert.Equal(DialogResult.No, Vastaaja.Nayta(new ValitusOKEiCancel("Tallenna", "Tallennetaanko?"), "EI"));
        Assert.Equal(DialogResult.Cancel, Vastaaja.Nayta(new ValitusOKEiCancel("Tallenna", "Tallennetaanko?"), "Peruuta"));
    }

    [Fact]
    public void ValitusOKCancelKaikki_turns_OK_and_Cancel_into_Yes_and_No_with_the_box_ticked()
    {
        Action<Form> Rasti = f => f.Controls.OfType<CheckBox>().Single(c => c.Text == "Sama vastaus kaikkiin jatkossa").Checked = true;
        Assert.Equal(DialogResult.OK, Vastaaja.Nayta(new ValitusOKCancelKaikki("Korvaa", "Korvataanko?"), "OK"));
        Assert.Equal("Korvaa", Vastaaja.Otsikko);
        Assert.Equal(DialogResult.Cancel, Vastaaja.Nayta(new ValitusOKCancelKaikki("Korvaa", "Korvataanko?"), "Peruuta"));
        Assert.Equal(DialogResult.Yes, Vastaaja.Nayta(new ValitusOKCancelKaikki("Korvaa", "Korvataanko?"), "OK", Rasti));
        Assert.Equal(DialogResult.No, Vastaaja.Nayta(new ValitusOKCancelKaikki("Korvaa", "Korvataanko?"), "Peruuta", Rasti));
    }

    [Fact]
    public void UserInput_gives_back_the_typed_answer()
    {
        var u = new UserInput();
        u.Kysymysteksti.Text = "Nimi?";
        DialogResult Tulos = DialogResult.None;
        // Vastaa is used here instead of Nayta so that the form is not disposed yet and
        // VastausBoksi can still be read after it closes. The caption is "Kysymys" whatever the
        // question text is.
        Vastaaja.Vastaa("OK", () => Tulos = u.ShowDialog(), f => ((UserInput)f).VastausBoksi.Text = "Matti");
        Assert.Equal(DialogResult.OK, Tulos);
        Assert.Equal("Kysymys", Vastaaja.Otsikko);
        Assert.Equal("Matti", u.VastausBoksi.Text);
        u.Dispose();
    }
}
