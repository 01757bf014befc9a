/*
 * Drives DTScreenSelect's three buttons, rbS1LeftHalfButton, rbS1FullScreenButton and
 * rbS1RightHalfButton, through the Ui helpers. A mouse-up is expected to show ScreenName in
 * txtDisplay1, raise ScreenSelected with "Name:ScreenLeft", "Name:ScreenFull" or
 * "Name:ScreenRight", light that button and clear the others. Hover is expected to change only
 * unlit buttons, and the Selected properties set images silently. xUnit makes a new instance per
 * test, so each starts with a fresh control and an empty list.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class DTScreenSelectTests
{
    /// <summary>
    /// Every ScreenSelected message lands here in order, so an extra or missing message fails the
    /// equality check.
    /// </summary>
    readonly List<string> messages = new List<string>();
    readonly DTScreenSelect.DTScreenSelect select = new DTScreenSelect.DTScreenSelect();

    public DTScreenSelectTests()
    {
        select.Name = "select1";
        select.ScreenSelected += messages.Add;
    }

    [Fact]
    public void ClickingTheLeftHalfLightsItAndReportsIt()
    {
        select.ScreenName = "Screen 2";
        // ScreenName is set before the click; the display is expected to show it afterwards.
        Ui.MouseUp(select, "rbS1LeftHalfButton");

        Assert.Equal("Screen 2", Ui.Child(select, "txtDisplay1").Text);
        Assert.Equal(new[] { "select1:ScreenLeft" }, messages);
        Assert.Equal(Ui.Lit, Ui.Background(select, "rbS1LeftHalfButton"));
        Assert.Equal(Ui.Plain, Ui.Background(select, "rbS1FullScreenButton"));
        // Both unclicked buttons must stay Plain, not just the neighbour.
        Assert.Equal(Ui.Plain, Ui.Background(select, "rbS1RightHalfButton"));
    }

    [Fact]
    public void ASecondClickOnAnotherButtonClearsTheFirst()
    {
        Ui.MouseUp(select, "rbS1RightHalfButton");
        Ui.MouseUp(select, "rbS1FullScreenButton");

        Assert.Equal(new[] { "select1:ScreenRight", "select1:ScreenFull" }, messages);
        Assert.Equal(Ui.Lit, Ui.Background(select, "rbS1FullScreenButton"));
        Assert.Equal(Ui.Plain, Ui.Background(select, "rbS1RightHalfButton"));
    }

    [Fact]
    public void HoverShowsOverUnlessTheButtonIsLit()
    {
        Ui.MouseUp(select, "rbS1FullScreenButton");
        Ui.Raise(select, "rbS1FullScreenButton", "OnMouseEnter", EventArgs.Empty);
        Ui.Raise(select, "rbS1LeftHalfButton", "OnMouseEnter", EventArgs.Empty);
        Assert.Equal(Ui.Lit, Ui.Background(select, "rbS1FullScreenButton"));
        // With FullScreen lit, hovering leaves it Lit while LeftHalf shows Over; after leaving,
        // only LeftHalf returns to Plain.
        Assert.Equal(Ui.Over, Ui.Background(select, "rbS1LeftHalfButton"));

        Ui.Raise(select, "rbS1FullScreenButton", "OnMouseLeave", EventArgs.Empty);
        Ui.Raise(select, "rbS1LeftHalfButton", "OnMouseLeave", EventArgs.Empty);
        Assert.Equal(Ui.Lit, Ui.Background(select, "rbS1FullScreenButton"));
        Assert.Equal(Ui.Plain, Ui.Background(select, "rbS1LeftHalfButton"));
    }

    [Fact]
    public void SelectedPropertiesSetTheImages()
    {
        select.ScreenFullSelected = true;
        // Two properties true at once light two buttons, which clicks never leave.
        select.ScreenRightSelected = true;
        Assert.Equal(Ui.Lit, Ui.Background(select, "rbS1FullScreenButton"));
        Assert.Equal(Ui.Lit, Ui.Background(select, "rbS1RightHalfButton"));
        Assert.Equal(Ui.Plain, Ui.Background(select, "rbS1LeftHalfButton"));

        select.ScreenFullSelected = false;
        Assert.Equal(Ui.Plain, Ui.Background(select, "rbS1FullScreenButton"));
        // Setting properties raises no ScreenSelected message.
        Assert.Empty(messages);
    }
}
