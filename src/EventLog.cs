/*
 * Appends one error record to eventlog.xml, a path resolved against the process's current
 * directory, and creates the file when it is absent. RecordEvent does all the work: it loads the
 * whole file, adds an Event element holding directory, file name, local time, error type and
 * details, and saves the whole document back. Where the Event goes depends on what the file
 * already holds: under the first Events element, under a new Events placed beneath the root, or
 * under a new Events root.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace ExpressLinkCloudEdition
{
    class EventLog
    {
        public static void RecordEvent(string directoryname, string filename, string errortype, string innermessage)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(@"eventlog.xml");
            // Exists is checked first because XDocument.Load throws on a missing file; a file that
            // exists but is not well-formed XML still makes Load throw, and nothing here catches
            // that.
            if (fi.Exists)
            {
                XDocument events = XDocument.Load(@"eventlog.xml");
                // Events is found at any depth, so a log whose Events sits under another root is
                // appended to as well.
                if (events.Descendants("Events").Any())
                {
                    // First picks the earliest Events in document order, so when there are
                    // several, only that one grows. A null argument adds no content, so
                    // RecordEvent("In", "a.pdf", "Upload", null) writes an empty ErrorDetails
                    // element.
                    events.Descendants("Events").First().Add(
                            new XElement("Event",
                                                new XElement("Directory", directoryname),
                                                new XElement("FileName", filename),
                                                new XElement("EventTime", DateTime.Now),
                                                new XElement("ErrorType", errortype),
                                                new XElement("ErrorDetails", innermessage)));
                    events.Save(@"eventlog.xml");
                }
                else
                {
                    // Reached only when the document has a root but no Events element anywhere.
                    // A document holds only one root element, so Events is added under it.
                    events.Root.Add(
                        new XElement("Events",
                                        new XElement("Event",
                                            new XElement("Directory", directoryname),
                                            new XElement("FileName", filename),
                                            new XElement("EventTime", DateTime.Now),
                                            new XElement("ErrorType", errortype),
                                            new XElement("ErrorDetails", innermessage)))
                                );
                    events.Save(@"eventlog.xml");
                }
            }
            else
            {
                // A new document gets Events as its root, which is the shape the first branch
                // appends to on later calls.
                XDocument newfile = new XDocument();
                newfile.Add(
                                new XElement("Events",
                                                    new XElement("Event",
                                                                    new XElement("Directory", directoryname),
                                                                    new XElement("FileName", filename),
                                                                    new XElement("EventTime", DateTime.Now),
                                                                    new XElement("ErrorType", errortype),
                                                                    new XElement("ErrorDetails", innermessage)))
                                                    );
                newfile.Save(@"eventlog.xml");
            }
        }
    }
}
