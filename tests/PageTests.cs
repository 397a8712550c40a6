/*
 * Checks the Default.aspx text that the shared SiteFixture fetched once. It covers the calendar
 * scripts' order and reachability, the side panel markup, and the documents popup's resource
 * texts, header placement and loader image. Further requests are made only for script and image
 * fetches.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Backend.Tests
{
    [Collection("site")]
    public class PageTests
    {
        private readonly string _page;

        public PageTests(SiteFixture site)
        {
            _page = site.Page;
        }

        [Fact]
        public void CalendarControlWritesTheScriptsThenTheCalendarAndTheHiddenEventView()
        {
            // Matches only script tags written with type before src in exactly this form, and the
            // sequence must equal the five third-party paths in order.
            var scripts = Regex.Matches(_page, "<script type=\"text/javascript\" src=\"([^\"]+)\"").Cast<Match>().ToList();
            Assert.Equal(
                new[] { "ical.js", "moment.min.js", "moment-timezone.min.js", "rrule.js", "nlp.js" }.Select(name => "/js/third-party/" + name),
                scripts.Select(script => script.Groups[1].Value));
            foreach (var script in scripts)
            {
                // Each script path must also download as a non-empty string from the running site.
                Assert.NotEmpty(SiteFixture.Get(script.Groups[1].Value));
            }
            var calendar = _page.IndexOf("<div id=\"evbera_calendar\"></div>");
            // A missing div gives -1 and fails both ordering checks, because the calendar must
            // follow the last script and the event view must follow the calendar.
            Assert.True(calendar > scripts.Last().Index);
            Assert.True(_page.IndexOf("<div id=\"evbera_event\" style=\"display: none;\"></div>") > calendar);
        }

        [Fact]
        public void SidePanelRendersItsMarkup()
        {
            var markup = File.ReadAllText(Path.Combine(SiteFixture.Root, "src/EVBERA/Web/Calendar/UserControls/SidePanel.ascx"));
            // Takes everything after the first %>, so only the markup body must appear verbatim in
            // the page.
            Assert.Contains(markup.Substring(markup.IndexOf("%>") + 2), _page);
        }

        [Fact]
        public void DocumentsPopupRendersTitleTextsAndLoader()
        {
            // ToDictionary throws if a name appears in both resource files, and every value must
            // appear somewhere in the page.
            var texts = new[] { "src/Resources/UserControlsCommonResource.resx", "src/EVBERA/Web/Mail/Resources/MailResource.resx" }
                .SelectMany(file => XDocument.Load(Path.Combine(SiteFixture.Root, file)).Root.Elements("data"))
                .ToDictionary(data => (string)data.Attribute("name"), data => (string)data.Element("value"));
            foreach (var text in texts.Values)
            {
                Assert.Contains(text, _page);
            }
            var header = _page.IndexOf("<div class=\"containerHeader\">" + texts["AttachFromDocuments"] + "</div>");
            // The header holding the AttachFromDocuments text must exist and come before the first
            // container body.
            Assert.True(header >= 0 && header < _page.IndexOf("<div class=\"containerBody\">"));
            var loader = Regex.Match(_page, "<img class=\"loader\" src=\"([^\"]+)\"").Groups[1].Value;
            // The loader URL is fetched as text and must start with GIF, the GIF file signature.
            Assert.StartsWith("GIF", SiteFixture.Get(loader));
        }
    }
}
