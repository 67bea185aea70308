/*
 * xUnit tests that drive Form3 through its buttons and check the letter tiles, score label and
 * clock. Each test builds and shows a fresh form and disposes it afterwards. Controls are found by
 * name through nested containers, while the private timer field and tick handler are reached by
 * reflection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using kelimeoyunu;
using Xunit;

public class Form3Tests : IDisposable
{
    readonly Form3 form = new Form3();

    /// <summary>
    /// Showing the form lets Visible report the tiles' own state; under a hidden form every child
    /// reads as not visible.
    /// </summary>
    public Form3Tests() { form.Show(); }

    public void Dispose() { form.Dispose(); }

    /// <summary>
    /// Single throws when a name matches no control or several, so a renamed control fails the
    /// test.
    /// </summary>
    T Find<T>(string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

    Label Tile(int i) { return Find<Label>("lblWordCharacter" + (i + 1)); }

    void Click(string button) { Find<Button>(button).PerformClick(); }

    [Fact]
    public void Start_LaysTheFirstWordOnTheTiles()
    {
        // The freshly shown form is on the first word, with only its first letter on a tile.
        Assert.Equal(Gecici_Kelimeler.kelime_Dizi[0], form.cevap);
        Assert.Equal(Color.LightBlue, Tile(0).BackColor);
        Assert.Equal(form.cevap.Substring(0, 1), Tile(0).Text);
        for (int i = 1; i < 8; i++)
        {
            Assert.Equal(Color.Transparent, Tile(i).BackColor);
            Assert.Equal("", Tile(i).Text);
        }
    }

    [Fact]
    public void NextWord_CountsAPointAndShowsTheLongerWordWhole()
    {
        // Each click moves to the n-letter word and adds a point: on the first pass n is 2, the
        // word is kelime_Dizi[0] and the score reads 1.
        for (int n = 2; n <= 4; n++)
        {
            Click("btnNextWord");
            string word = Gecici_Kelimeler.kelime_Dizi[n - 2];
            Assert.Equal((n - 1).ToString(), Find<Label>("lblPuan").Text);
            Assert.Equal(word, form.cevap);
            // At least 50 pixels per letter, so 200 for the four-letter word.
            Assert.True(Find<Label>("label1").Width >= n * 50);
            Assert.Equal(word, string.Concat(Enumerable.Range(0, n).Select(i => Tile(i).Text)));
            Assert.True(Enumerable.Range(0, n).All(i => Tile(i).Visible && Tile(i).BackColor == Color.LightBlue));
        }
    }

    [Fact]
    public void LosePoint_CountsDownAndKeepsItInPuan2()
    {
        Click("btnLosePoint");
        Assert.Equal("-1", Find<Label>("lblPuan").Text);
        Assert.Equal(-1, Form3.puan_2);
    }

    [Fact]
    public void HideWord_HidesTilesAndItselfAndBringBackShowsThem()
    {
        Click("btnShowWord");
        Assert.False(Find<Button>("btnShowWord").Visible);
        Assert.True(Enumerable.Range(0, 8).All(i => !Tile(i).Visible));
        Click("btnBringBack");
        Assert.True(Find<Button>("btnShowWord").Visible);
        Assert.True(Enumerable.Range(0, 8).All(i => Tile(i).Visible));
    }

    [Fact]
    public void GameOver_EmptiesTheTilesTurnsThemPinkAndStopsTheClock()
    {
        Click("btnGameOver");
        Assert.True(Enumerable.Range(0, 8).All(i => Tile(i).Text == "" && Tile(i).BackColor == Color.Pink));
        Assert.False(Field<Timer>("timer1").Enabled);
    }

    [Fact]
    public void Clock_CountsOnPastTheFirstMinute()
    {
        // One second before the minute: the first tick should show 01:00, the second 01:01.
        form.saniye = 59;
        MethodInfo tick = typeof(Form3).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
        tick.Invoke(form, new object[] { null, EventArgs.Empty });
        Assert.Equal("01:00", Find<Label>("lblSaat").Text);
        tick.Invoke(form, new object[] { null, EventArgs.Empty });
        Assert.Equal("01:01", Find<Label>("lblSaat").Text);
    }

    T Field<T>(string name)
    {
        return (T)typeof(Form3).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }
}
