/*
 * Builds the answer-card grid, a bordered panel, an image player and a rotating banner directly in
 * code, then checks their numbering, layout, clamping, events and painted pixels. Cell numbers and
 * SelectedIndex are one-based, while the indexer is zero-based, so card[23] is cell 24. Private
 * handlers are reached through reflection, and painting is read back from an offscreen bitmap.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using datika;
using Xunit;

public class AnswerCardTests
{
    [Fact]
    public void CellsAreNumberedFromOneAndLaidOutTwentyARow()
    {
        QuestionList card = new QuestionList();
        card.QuestionCount = 45;

        Assert.Equal(45, card.QuestionCount);
        Assert.Equal(1, card[0].Index);
        // Index 23 falls in the second row (23 / 20 = 1) and the fourth column (23 % 20 = 3), so
        // its Y of 35 is one row step below the first row.
        Assert.Equal(new Rectangle(136, 35, 40, 30), card[23].Location);
        // 45 cells fill rows of 20, 20 and 5, and three rows of 35 pixels give the 105-pixel
        // scroll height.
        Assert.Equal(105, card.AutoScrollMinSize.Height);
    }

    [Fact]
    public void SelectionAndIndexerClampToTheCards()
    {
        QuestionList card = new QuestionList();
        card.QuestionCount = 5;

        card.SelectedIndex = 0;
        // SelectedIndex clamps to the cells, so with five cells 0 becomes 1 and 99 becomes 5.
        Assert.Equal(1, card.SelectedIndex);
        card.SelectedIndex = 99;
        Assert.Equal(5, card.SelectedIndex);
        Assert.False(card[0].Selected);
        Assert.True(card[4].Selected);
        // The indexer clamps to 0 through 4, so 99 reaches the last cell and -3 the first.
        Assert.Same(card[4], card[99]);
        Assert.Same(card[0], card[-3]);
        // Cell 5 is already selected, so SetSelected returns 0; a call that moves the selection
        // returns the new index, as the last test shows.
        Assert.Equal(0, card.SetSelected(5));
    }

    [Fact]
    public void StateGoesToTheSelectedCellOrTheNamedOne()
    {
        QuestionList card = new QuestionList();
        card.QuestionCount = 3;
        card.SelectedIndex = 2;

        // With no cell number the state goes to the selected cell, here cell 2.
        card.SetState(QuestionList.CellState.Wrong, "A");
        card.SetState(QuestionList.CellState.Right, "√", 3);
        // There is no cell 7 among three, and unlike the indexer this is not clamped, so cell 3
        // keeps its "√".
        card.SetState(QuestionList.CellState.Right, "B", 7);

        Assert.Equal(QuestionList.CellState.None, card[0].State);
        Assert.Equal(QuestionList.CellState.Wrong, card[1].State);
        Assert.Equal("A", card[1].Answer);
        Assert.Equal(QuestionList.CellState.Right, card[2].State);
        Assert.Equal("√", card[2].Answer);
    }

    [Fact]
    public void ClickingACellSelectsItAndRaisesCellSelectedOnce()
    {
        QuestionList card = new QuestionList();
        card.QuestionCount = 30;
        card.SelectedIndex = 1;
        int raised = 0;
        card.CellSelected += i => raised = i;
        Point inCell22 = new Point(card[21].Location.X + 5, card[21].Location.Y + 5);

        Ui.MouseClickAt(card, inCell22);

        Assert.Equal(22, raised);
        Assert.Equal(22, card.SelectedIndex);
        Assert.False(card[0].Selected);
        raised = 0;
        // A click on the cell that is already selected raises no event, so raised stays 0.
        Ui.MouseClickAt(card, inCell22);
        Assert.Equal(0, raised);
    }

    [Fact]
    public void NoCardsMeansNoSelectionAndNoState()
    {
        QuestionList card = new QuestionList();
        card.QuestionCount = 0;
        // With no cells there is nothing to clamp to, so the selection stays 0 and SetState must
        // not throw.
        card.SelectedIndex = 3;
        card.SetState(QuestionList.CellState.Right, "A");

        Assert.Equal(0, card.QuestionCount);
        Assert.Equal(0, card.SelectedIndex);
    }

    [Fact]
    public void ANewCountDropsTheOldSelection()
    {
        QuestionList card = new QuestionList();
        card.QuestionCount = 30;
        card.SelectedIndex = 30;

        card.QuestionCount = 5;

        // Shrinking the count from 30 to 5 resets the selection to 0 instead of clamping 30 to 5.
        Assert.Equal(0, card.SelectedIndex);
        Assert.Equal(2, card.SetSelected(2));
        Assert.True(card[1].Selected);
    }
}

public class PictureControlTests
{
    /// <summary>
    /// Renders a control offscreen at its own size so that its painted pixels can be read.
    /// </summary>
    private static Bitmap Draw(Control control)
    {
        Bitmap bitmap = new Bitmap(control.Width, control.Height);
        control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
        return bitmap;
    }

    [Fact]
    public void APanelsBorderIsDrawnOverItsFill()
    {
        MainForm.ucControls.ucPanel panel = new MainForm.ucControls.ucPanel();
        panel.Size = new Size(100, 40);
        panel.BGColor = Color.Blue;

        Bitmap drawn = Draw(panel);

        Color border = Color.FromArgb(146, 146, 146);
        Assert.Equal(border, drawn.GetPixel(50, 0));
        Assert.Equal(border, drawn.GetPixel(0, 20));
        // Compared by ToArgb because a pixel read from a bitmap is an unnamed Color, which does
        // not equal the named Color.Blue.
        Assert.Equal(Color.Blue.ToArgb(), drawn.GetPixel(50, 20).ToArgb());
    }

    [Fact]
    public void PlayingAStillPictureKeepsItShown()
    {
        Bitmap still = new Bitmap(4, 4);
        using (Graphics g = Graphics.FromImage(still))
        {
            g.Clear(Color.Red);
        }
        MainForm.ucControls.ucAnimateImage animate = new MainForm.ucControls.ucAnimateImage();
        animate.GIFImage = still;

        animate.Play();

        // A plain bitmap has no frames to step through, so IsPlaying stays false and the bitmap
        // stays on show.
        Assert.False(animate.IsPlaying);
        Assert.Same(still, animate.BackgroundImage);
        Assert.Equal(Color.Red.ToArgb(), Draw(animate).GetPixel(1, 1).ToArgb());
    }
}

public class BannerTests
{
    private static Color Dot(Banner.ucBanner banner, string name)
    {
        return banner.Controls[name].BackColor;
    }

    [Fact]
    public void TheBannerTurnsOnEachTickAndADotJumpsToItsPicture()
    {
        Banner.ucBanner banner = new Banner.ucBanner();
        Assert.Equal(Color.White, Dot(banner, "index1"));

        // trm_Tick is private, so it is found by reflection and called with a null sender.
        MethodInfo tick = typeof(Banner.ucBanner).GetMethod("trm_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
        tick.Invoke(banner, new object[] { null, EventArgs.Empty });
        Assert.Equal(Color.White, Dot(banner, "index2"));
        Assert.Equal(Color.DarkGray, Dot(banner, "index1"));

        Ui.Click(banner.Controls["index4"]);
        Assert.Equal(Color.White, Dot(banner, "index4"));
        // The tick after the fourth dot wraps back to the first.
        tick.Invoke(banner, new object[] { null, EventArgs.Empty });
        Assert.Equal(Color.White, Dot(banner, "index1"));
        Assert.NotNull(((PictureBox)banner.Controls["pictureBox1"]).Image);
    }

    [Fact]
    public void ClickingTheBannerNamesThePictureOnShow()
    {
        Banner.ucBanner banner = new Banner.ucBanner();
        string clicked = null;
        banner.BannerClick += name => clicked = name;

        Ui.Click(banner.Controls["index3"]);
        // Clicking the picture raises BannerClick with the name of the picture the third dot
        // brought up.
        Ui.MouseClickSafe(banner.Controls["pictureBox1"]);

        Assert.Equal("题库广告", clicked);
    }
}
