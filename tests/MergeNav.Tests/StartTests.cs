/*
 * Drives the settings form through controls looked up by name, clicking button1 to apply and
 * button2 to cancel, then checks the public fields the form sets. A third test writes a small
 * navigation XML to a temp file and reads it with Program.ReadNavigation, checking codes, counts,
 * times and coordinates.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MergeNav;
using Xunit;

public class StartTests
{
    [Fact]
    public void ApplyKeepsTheTypedLocation()
    {
        using (settings form = new settings())
        {
            // PerformClick raises Click only when the button can be selected, which needs a
            // visible form.
            form.Show();
            // Find searches nested containers too, and Single fails the test if the name is
            // missing or repeated.
            form.Controls.Find("textBox_updated_nav_file", true).Single().Text = "/data/nav.xml";
            ((Button)form.Controls.Find("button1", true).Single()).PerformClick();

            Assert.True(form.apply_changes);
            Assert.True(form.nav_destination_changed);
            Assert.Equal("/data/nav.xml", form.nav_file);
        }
    }

    [Fact]
    public void CancelDoesNotApply()
    {
        using (settings form = new settings())
        {
            form.Show();
            ((Button)form.Controls.Find("button2", true).Single()).PerformClick();

            Assert.False(form.apply_changes);
        }
    }

    [Fact]
    public void ReadsTheNavigationFile()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, @"<Main><expeditions><Expedition>
  <EXPED_CD>EX1</EXPED_CD><EXPED_YEAR>2020</EXPED_YEAR><EXPED_VEHICLE_NAME>RVTest</EXPED_VEHICLE_NAME><DATUM>NAD83</DATUM>
  <NAVIGATION>
    <Navigation><time>2020-06-01T12:00:00</time><latitude>41.5</latitude><longitude>-70.6</longitude></Navigation>
    <Navigation><time>2020-06-01T12:01:00</time><latitude>41.51</latitude><longitude>-70.61</longitude></Navigation>
  </NAVIGATION>
</Expedition></expeditions></Main>");
        // The finally removes the temp file even when an assertion fails.
        try
        {
            Expedition expedition = Program.ReadNavigation(file).expeditions.Single();

            Assert.Equal("EX1", expedition.EXPED_CD);
            Assert.Equal(2020, expedition.EXPED_YEAR);
            Assert.Equal(2, expedition.NAVIGATION.Length);
            Assert.Equal(new DateTime(2020, 6, 1, 12, 1, 0), expedition.NAVIGATION[1].time);
            // Exact comparison holds because the XML text and the literal parse to the same
            // double.
            Assert.Equal(-70.61, expedition.NAVIGATION[1].longitude);
        }
        finally
        {
            File.Delete(file);
        }
    }
}
