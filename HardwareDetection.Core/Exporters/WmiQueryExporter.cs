/*
 * Runs fixed WMI queries through the WMI provider and saves their results as one XML document
 * under a queries root. Single-result queries become wmiQuery elements with one result per
 * property. Multi-result queries become wmiMultiQuery elements with one multiResult per returned
 * object. The document is built in memory and written to disk only after every query has been
 * tried.
 */
using System;
using HardwareDetection.Core.Models;
using HardwareDetection.Core.Providers.Wmi;
using HardwareDetection.Core.Infrastructure;
using log4net;

using System.Management;
using System.Xml;
namespace HardwareDetection.Core.Exporters
{
    public class WmiQueryExporter : IExporter
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(WmiQueryExporter));

        /// <summary>
        /// Queries whose provider call returns one key/value map. Each key becomes a result element
        /// carrying key and value attributes.
        /// </summary>
        private static readonly string[] _queries = new[]
                                                {
                                                    "select * from Win32_BaseBoard",
                                                    "select * from Win32_OperatingSystem",
                                                };
        /// <summary>
        /// Queries whose provider call returns a sequence of maps, one per returned object, such as
        /// one per processor or disk. Each map becomes its own multiResult element.
        /// </summary>
        private static readonly string[] _multiQueries = new[]
                                                             {
                                                                "select * from Win32_Processor",
                                                                "select * from Win32_VideoController",
                                                                "select * from Win32_DiskDrive",
                                                                "select * from Win32_NetworkAdapter",
                                                                "select * from Win32_Battery",
                                                                "select * from Win32_PortableBattery",
                                                                "select * from Win32_PnPEntity",
                                                             };
        public IWmiProvider WmiProvider { get; set; }

        public WmiQueryExporter(IWmiProvider wmiProvider)
        {
            WmiProvider = wmiProvider;
        }

        #region IExporter Members

        public string Name
        {
            get { return "Wmi"; }
        }

        public void Export(string filename)
        {
            // Single queries are processed before multi queries, so the saved file lists every
            // wmiQuery element ahead of the wmiMultiQuery ones. XmlDocument.Save creates or
            // replaces the file.
            var document = new XmlDocument();
            var rootEl = document.AppendChild(document.CreateElement("queries"));
            WriteWmiQueriesToXml(_queries, document, WmiProvider, rootEl);
            WriteWmiMultiQueriesToXml(_multiQueries, document, WmiProvider, rootEl);
            document.Save(filename);
        }
        private static void WriteWmiMultiQueriesToXml(string[] multiQueries, XmlDocument doc, IWmiProvider wmiProvider, XmlNode rootEl)
        {
            foreach (var query in multiQueries)
            {
                // Each query has its own try block, so a failing query is logged and skipped while
                // later queries are still exported. If the provider call throws, no element is
                // added for that query. An exception later in the loop leaves behind whatever was
                // already appended.
                try
                {
                    var results = wmiProvider.GetMultiQueryResults(query);

                    var queryEl = rootEl.AppendChild(doc.CreateElement("wmiMultiQuery"));
                    var queryAttr = queryEl.Attributes.Append(doc.CreateAttribute("query"));
                    queryAttr.Value = query;
                    foreach (var multiResult in results)
                    {
                        var multiResultEl = queryEl.AppendChild(doc.CreateElement("multiResult"));
                        foreach (var item in multiResult.Keys)
                        {
                            var resultEl = multiResultEl.AppendChild(doc.CreateElement("result"));
                            var keyAttr = resultEl.Attributes.Append(doc.CreateAttribute("key"));
                            keyAttr.Value = item;

                            var valueAttr = resultEl.Attributes.Append(doc.CreateAttribute("value"));
                            var value = multiResult[item];
                            // A null property value still gets a value attribute, with nothing
                            // assigned to it, so the key remains visible in the output.
                            if (value != null)
                                valueAttr.Value = value.ToString();
                        }
                    }
                }
                catch (Exception e)
                {
                    Log.Error(_log, e, "Error while querying WMI, Query: {0}", query);
                }
            }
        }
        private static void WriteWmiQueriesToXml(string[] queries, XmlDocument doc, IWmiProvider wmiProvider, XmlNode rootEl)
        {
            foreach (var query in queries)
            {
                // Same per-query isolation as the multi-query path: one failure is logged and the
                // loop continues with the next query.
                try
                {
                    var results = wmiProvider.GetQueryResults(query);

                    var queryEl = rootEl.AppendChild(doc.CreateElement("wmiQuery"));
                    var queryAttr = queryEl.Attributes.Append(doc.CreateAttribute("query"));
                    queryAttr.Value = query;
                    // For example, a query returning two properties yields one wmiQuery element
                    // whose query attribute holds the query text. It has two result children, each
                    // with the property name in key and the value's ToString text in value.
                    foreach (var item in results.Keys)
                    {
                        var resultEl = queryEl.AppendChild(doc.CreateElement("result"));
                        var keyAttr = resultEl.Attributes.Append(doc.CreateAttribute("key"));
                        keyAttr.Value = item;

                        var valueAttr = resultEl.Attributes.Append(doc.CreateAttribute("value"));
                        var value = results[item];
                        if (value != null)
                            valueAttr.Value = value.ToString();
                    }
                }
                catch (Exception e)
                {
                    Log.Error(_log, e, "Error while querying WMI, Query: {0}", query);
                }
            }
        }
        #endregion
    }
}
