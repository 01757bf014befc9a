/*
 * Drives DTScreenRecord's two buttons, rbS1CustomButton and rbS1CustomRecordButton, through the Ui
 * helpers. A mouse-up is expected to copy ScreenName into txtDisplay1, raise ScreenRecordSelected
 * with "Name:CustomRecord" or "Name:CustomScreen", light the clicked button and clear the other.
 * Hover is expected to show Over only on an unlit button, and the Selected properties set images
 * without raising anything. xUnit builds a new instance for each test, so each one starts with a
 * fresh control and an empty list.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class DTScreenRecordTests
{
    /// <summary>
    /// Collects every raised message in order, so the assertions check order and count as well as
    /// text.
    /// </summary>
    readonly List<string> messages = new List<string>();
    readonly DTScreenRecord.DTScreenRecord record = new DTScreenRecord.DTScreenRecord();

    public DTScreenRecordTests()
    {
        record.Name = "record1";
        record.ScreenRecordSelected += messages.Add;
    }

    [Fact]
    public void ClickingRecordLightsItAndReportsIt()
    {
        record.ScreenName = "Custom 1";
        // Raises a left-button OnMouseUp on the child found by name anywhere below the control.
        Ui.MouseUp(record, "rbS1CustomRecordButton");

        Assert.Equal("Custom 1", Ui.Child(record, "txtDisplay1").Text);
        Assert.Equal(new[] { "record1:CustomRecord" }, messages);
        Assert.Equal(Ui.Lit, Ui.Background(record, "rbS1CustomRecordButton"));
        // Background reads the top-left pixel of the child's BackgroundImage and compares it with
        // the Plain, Over and Lit shades.
        Assert.Equal(Ui.Plain, Ui.Background(record, "rbS1CustomButton"));
    }

    [Fact]
    public void ASecondClickOnTheOtherButtonClearsTheFirst()
    {
        Ui.MouseUp(record, "rbS1CustomRecordButton");
        Ui.MouseUp(record, "rbS1CustomButton");

        Assert.Equal(new[] { "record1:CustomRecord", "record1:CustomScreen" }, messages);
        Assert.Equal(Ui.Lit, Ui.Background(record, "rbS1CustomButton"));
        Assert.Equal(Ui.Plain, Ui.Background(record, "rbS1CustomRecordButton"));
    }

    [Fact]
    public void HoverShowsOverUnlessTheButtonIsLit()
    {
        Ui.MouseUp(record, "rbS1CustomButton");
        Ui.Raise(record, "rbS1CustomButton", "OnMouseEnter", EventArgs.Empty);
        Ui.Raise(record, "rbS1CustomRecordButton", "OnMouseEnter", EventArgs.Empty);
        // The lit button keeps Lit while hovered; only the unlit one shows Over.
        Assert.Equal(Ui.Lit, Ui.Background(record, "rbS1CustomButton"));
        Assert.Equal(Ui.Over, Ui.Background(record, "rbS1CustomRecordButton"));

        Ui.Raise(record, "rbS1CustomButton", "OnMouseLeave", EventArgs.Empty);
        Ui.Raise(record, "rbS1CustomRecordButton", "OnMouseLeave", EventArgs.Empty);
        Assert.Equal(Ui.Lit, Ui.Background(record, "rbS1CustomButton"));
        Assert.Equal(Ui.Plain, Ui.Background(record, "rbS1CustomRecordButton"));
    }

    [Fact]
    public void SelectedPropertiesSetTheImages()
    {
        record.CustomButtonSelected = true;
        record.CustomButtonRecordSelected = true;
        // Unlike clicks, the two properties can light both buttons at once.
        Assert.Equal(Ui.Lit, Ui.Background(record, "rbS1CustomButton"));
        Assert.Equal(Ui.Lit, Ui.Background(record, "rbS1CustomRecordButton"));

        record.CustomButtonRecordSelected = false;
        Assert.Equal(Ui.Plain, Ui.Background(record, "rbS1CustomRecordButton"));
        Assert.Empty(messages);
    }
}
