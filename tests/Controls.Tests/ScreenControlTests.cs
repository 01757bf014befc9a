/*
 * Checks ScreenControl, whose buttons are GraphicToggleButtons driven by OnClick instead of
 * mouse-up. A click is expected to toggle the button, show ScreenName, raise BlewUp with
 * "Name:ScreenLeft", "Name:ScreenFull" or "Name:ScreenRight" and turn the other buttons off.
 * Clicking a lit button turns it off with no message, and the Selected properties set Active
 * silently. State is read from Active, the properties and each button's Image shade.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GraphicControls;
using Xunit;

public class ScreenControlTests
{
    readonly List<string> messages = new List<string>();
    readonly ScreenControl.ScreenControl screen = new ScreenControl.ScreenControl();

    public ScreenControlTests()
    {
        screen.Name = "screen1";
        screen.BlewUp += messages.Add;
    }

    void Click(string button)
    {
        // OnClick on a GraphicToggleButton flips Active and then raises GraphicButtonToggleEcho,
        // which is how a click reaches the control.
        Ui.Raise(screen, button, "OnClick", EventArgs.Empty);
    }

    GraphicToggleButton Button(string name)
    {
        // The cast fails if the named child is not a GraphicToggleButton.
        return (GraphicToggleButton)Ui.Child(screen, name);
    }

    [Fact]
    public void ClickingTheRightHalfTurnsItOnAndReportsIt()
    {
        screen.ScreenName = "Screen 3";
        Click("rbS1RightHalfButton");

        Assert.Equal("Screen 3", Ui.Child(screen, "txtDisplay1").Text);
        Assert.Equal(new[] { "screen1:ScreenRight" }, messages);
        Assert.True(screen.ScreenRightSelected);
        // Shade reads Image, not BackgroundImage, because the toggle button shows its state
        // through Image.
        Assert.Equal(Ui.Lit, Ui.Shade(Button("rbS1RightHalfButton").Image));
        Assert.Equal(Ui.Plain, Ui.Shade(Button("rbS1FullScreenButton").Image));
    }

    [Fact]
    public void ASecondClickOnAnotherButtonTurnsTheFirstOff()
    {
        Click("rbS1FullScreenButton");
        Click("rbS1LeftHalfButton");

        Assert.Equal(new[] { "screen1:ScreenFull", "screen1:ScreenLeft" }, messages);
        Assert.False(Button("rbS1FullScreenButton").Active);
        Assert.True(Button("rbS1LeftHalfButton").Active);
        Assert.False(screen.ScreenFullSelected);
        Assert.True(screen.ScreenLeftSelected);
    }

    [Fact]
    public void ClickingTheLitButtonTurnsItOffAndRaisesNothing()
    {
        Click("rbS1LeftHalfButton");
        // The second click flips Active back to false, and only the first click produces a
        // message.
        Click("rbS1LeftHalfButton");

        Assert.Equal(new[] { "screen1:ScreenLeft" }, messages);
        Assert.False(Button("rbS1LeftHalfButton").Active);
        Assert.Equal(Ui.Plain, Ui.Shade(Button("rbS1LeftHalfButton").Image));
    }

    [Fact]
    public void HoverShowsOverUnlessTheButtonIsLit()
    {
        Click("rbS1FullScreenButton");
        Ui.Raise(screen, "rbS1FullScreenButton", "OnMouseEnter", EventArgs.Empty);
        Ui.Raise(screen, "rbS1LeftHalfButton", "OnMouseEnter", EventArgs.Empty);

        Assert.Equal(Ui.Lit, Ui.Shade(Button("rbS1FullScreenButton").Image));
        // ShowState picks pressedImage whenever Active is true, so hovering the lit FullScreen
        // keeps Lit; LeftHalf is inactive and hovered, so it shows overImage.
        Assert.Equal(Ui.Over, Ui.Shade(Button("rbS1LeftHalfButton").Image));
    }

    [Fact]
    public void SelectedPropertiesSetTheButtons()
    {
        screen.ScreenLeftSelected = true;
        // Setting the property turns the button on with the Lit image and raises no BlewUp.
        Assert.True(Button("rbS1LeftHalfButton").Active);
        Assert.Equal(Ui.Lit, Ui.Shade(Button("rbS1LeftHalfButton").Image));
        Assert.Empty(messages);
    }
}
