/*
 * Answers WMI queries from an XML file instead of from live WMI. The constructor loads the file
 * and requires a queries root. Each query is matched, ignoring case, against the query attribute
 * of wmiQuery elements for a single result or of wmiMultiQuery elements for lists. The key and
 * value attributes of result elements become dictionary entries, so every value is a string. A
 * query with no match gives an empty result rather than an error.
 */
using System.Collections.Generic;
using System.Xml;
using log4net;

namespace HardwareDetection.Core.Providers.Wmi
{
    internal class FileBackedWmiProvider : IWmiProvider
    {
        public string Filename { get; set; }

        private XmlDocument _doc;

        private XmlElement _rootNode;

        private log4net.ILog _log = LogManager.GetLogger(typeof(FileBackedWmiProvider));

        public FileBackedWmiProvider(string filename)
        {
            Filename = filename;
            _doc = new XmlDocument();
            _doc.XmlResolver = null;
            // Unlike the other file-backed providers, this one throws from the constructor if the
            // file is null, missing or malformed. XmlResolver is cleared first so that loading
            // does not resolve external references.
            _doc.Load(filename);

            // SelectSingleNode on the document finds queries only when it is the root element.
            _rootNode = (XmlElement) _doc.SelectSingleNode("queries");
            if (_rootNode == null)
            {
                throw new XmlException("queries node is missing");
            }
        }

        public IDictionary<string, object> GetQueryResults(string query)
        {
            var nodes = _rootNode.SelectNodes("wmiQuery");
            if (nodes == null)
            {
                return new Dictionary<string, object>();
            }

            var matching = new Dictionary<string, object>();
            var found = false;

            // Only the first matching wmiQuery is used; the break means later ones with the same
            // query text are ignored.
            foreach (XmlElement node in nodes)
            {
                var queryAttribute = node.Attributes["query"];
                if (queryAttribute != null)
                {
                    var xmlQuery = queryAttribute.Value;
                    if (query.Equals(xmlQuery, System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        var results = node.SelectNodes("result");

                        if (results == null)
                        {
                            return new Dictionary<string, object>();
                        }

                        found = true;
                        foreach (XmlElement result in results)
                        {
                            var keyAttribute = result.Attributes["key"];
                            var valueAttribute = result.Attributes["value"];
                            
                            // Each result needs both attributes, and a repeated key within one
                            // wmiQuery makes Dictionary.Add throw.
                            var key = keyAttribute.Value;
                            var value = valueAttribute.Value;

                            matching.Add(key, value);
                        }
                        break;
                    }
                }
            }

            // Having no matching element gives an empty dictionary, the same result as a match
            // that has no result elements.
            if (!found)
            {
                return new Dictionary<string, object>();
            }

            return matching;
        }

        public IList<IDictionary<string, object>> GetMultiQueryResults(string query)
        {
            var nodes = _rootNode.SelectNodes("wmiMultiQuery");
            if (nodes == null)
            {
                return new List<IDictionary<string, object>>();
            }

            var result = new List<IDictionary<string, object>>();
            var found = false;

            foreach (XmlElement node in nodes)
            {
                var queryAttribute = node.Attributes["query"];
                if (queryAttribute != null)
                {
                    var xmlQuery = queryAttribute.Value;
                    if (query.Equals(xmlQuery, System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Each multiResult child becomes one dictionary in the list, in document
                        // order. For example, two multiResult elements that each hold results
                        // keyed Description, PNPDeviceID and Manufacturer give a list of two
                        // dictionaries with three string entries each. The wireless gatherer
                        // indexes those three keys directly, so rows for its query need all of
                        // them.
                        var results = node.SelectNodes("multiResult");

                        if (results == null)
                        {
                            return new List<IDictionary<string, object>>();
                        }

                        found = true;

                        foreach (XmlElement multiResult in results)
                        {
                            // A fresh dictionary for each multiResult keeps rows apart, so a key
                            // may appear in every row but only once within a row.
                            var matching = new Dictionary<string, object>();
                            var richResults = multiResult.SelectNodes("result");
                            if (richResults != null)
                            {
                                foreach (XmlElement richResult in richResults)
                                {
                                    var keyAttribute = richResult.Attributes["key"];
                                    var valueAttribute = richResult.Attributes["value"];

                                    var key = keyAttribute.Value;
                                    var value = valueAttribute.Value;

                                    matching.Add(key, value);
                                }

                                result.Add(matching);
                            }
                        }
                        break;
                    }
                }
            }

            if (!found)
            {
                return new List<IDictionary<string, object>>();
            }

            return result;
        }
    }
}
