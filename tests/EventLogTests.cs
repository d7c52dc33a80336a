/*
 * Checks that recording an event creates the XML log when it is absent and then appends to it.
 * Each call adds one Event element whose Directory, FileName, ErrorType and ErrorDetails children
 * hold its four arguments.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace ExpressLinkCloudEdition.Tests
{
    public class EventLogTests
    {
        [Fact]
        public void RecordEventCreatesTheLogThenAppends()
        {
            // Deleting the log first forces the first call down the path that creates the file.
            File.Delete("eventlog.xml");

            EventLog.RecordEvent("DirectoryId: 1", "a.pdf", "Upload File Error", "first");
            XElement[] events = XDocument.Load("eventlog.xml").Root.Elements("Event").ToArray();
            Assert.Single(events);
            Assert.Equal("DirectoryId: 1", events[0].Element("Directory").Value);
            Assert.Equal("a.pdf", events[0].Element("FileName").Value);
            Assert.Equal("Upload File Error", events[0].Element("ErrorType").Value);
            Assert.Equal("first", events[0].Element("ErrorDetails").Value);

            // The second event must land after the first, so order in the file follows call order.
            EventLog.RecordEvent("DirectoryId: 2", "b.pdf", "Batch Import Error", "second");
            events = XDocument.Load("eventlog.xml").Root.Elements("Event").ToArray();
            Assert.Equal(2, events.Length);
            Assert.Equal("b.pdf", events[1].Element("FileName").Value);
            Assert.Equal("second", events[1].Element("ErrorDetails").Value);
        }
    }
}
