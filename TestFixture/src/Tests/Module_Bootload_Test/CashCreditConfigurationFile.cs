/*
 * Reads an XML configuration for a display built from modules and answers queries about it:
 * display and module pixel sizes, the display assembly number, the listed displays with their
 * descriptions and modules, and image paths. The document is parsed once in the constructor, and
 * each getter reads the cached XDocument. Missing elements, missing root attributes and unknown
 * display numbers raise ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;

namespace TestFixture.Tests.Module_Bootload_Test
{
    public class CashCreditConfigurationFile
    {
        private XDocument configurationData;

        /// <summary>
        /// Throws ArgumentNullException for a null stream. Malformed XML fails here in
        /// XDocument.Load, before any getter runs. Disposing the XmlReader leaves the stream open,
        /// so the caller still owns it.
        /// </summary>
        public CashCreditConfigurationFile(Stream file)
        {
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }

            using (XmlReader reader = XmlReader.Create(file))
            {
                configurationData = XDocument.Load(reader);
            }
        }

        #region Get functions
        /// <summary>
        /// Both values are integer attributes on the root. For example, displayWidth="96" and
        /// displayHeight="32" give Size(96, 32); Size takes the width first.
        /// </summary>
        public Size GetDisplaySize()
        {
            int height = GetAttributeValueAsInt(configurationData.Root, "displayHeight");
            int width = GetAttributeValueAsInt(configurationData.Root, "displayWidth");

            Size displaySize = new Size(width, height);
            return displaySize;
        }

        public Size GetModuleSize()
        {
            int height = GetAttributeValueAsInt(configurationData.Root, "moduleHeight");
            int width = GetAttributeValueAsInt(configurationData.Root, "moduleWidth");

            Size moduleSize = new Size(width, height);
            return moduleSize;
        }

        public string GetDisplayAssemblyNumber()
        {
            XAttribute valueAttribute = configurationData.Root.Attribute("number");
            if (valueAttribute == null)
            {
                throw new ArgumentException("Invalid root attribute name");
            }

            return valueAttribute.Value;
        }

        /// <summary>
        /// Display numbers are matched case-insensitively through ToLower, so "ab12" finds
        /// number="AB12". Only the first match is used, and no match throws.
        /// </summary>
        public string GetDisplayDescription(string displayNumber)
        {
            var query = configurationData.Root.Element("Displays")
                .Elements("Display")
                .Where(x => x.Attribute("number").Value.ToLower() == displayNumber.ToLower())
                .FirstOrDefault();

            if (query != null)
            {
                return query.Attribute("description").Value;
            }
            else
            {
                throw new ArgumentException("Display number not found in xml.");
            }
        }

        /// <summary>
        /// Takes every child of Displays whatever its element name, unlike the lookups that filter
        /// on Display. Throws if Displays is missing or has no children.
        /// </summary>
        public string[] GetDisplayNumbers()
        {
            return GetElements(configurationData.Root, "Displays")
                .ConvertAll(x => x.Attribute("number").Value).ToArray();
        }

        /// <summary>
        /// Finds the display the same way as GetDisplayDescription, then returns the number
        /// attribute of each child under its Modules element. A display with no Modules element, or
        /// with no module children, throws.
        /// </summary>
        public string[] GetModules(string displayNumber)
        {
            var query = configurationData.Root.Element("Displays")
                .Elements("Display")
                .Where(x => x.Attribute("number").Value.ToLower() == displayNumber.ToLower())
                .FirstOrDefault();

            if (query != null)
            {
                return GetElements(query, "Modules")
                    .ConvertAll(x => x.Attribute("number").Value)
                    .ToArray();
            }
            else
            {
                throw new ArgumentException("Display number not found in xml.");
            }
        }

        public string[] GetImagePaths()
        {
            return GetElements(configurationData.Root, "Images")
                .ConvertAll(x => x.Attribute("path").Value)
                .ToArray();
        }

        /// <summary>
        /// Used by the list getters. Resolves the named container and returns its children,
        /// throwing ArgumentException both for a missing container and for one with no children, so
        /// callers never receive an empty list.
        /// </summary>
        private List<XElement> GetElements(XElement sourceElement, string elementName)
        {
            XElement elements = sourceElement.Element(elementName);
            if (elements == null)
            {
                throw new ArgumentException(String.Format("{0} element not found in configuration file.", elementName));
            }

            IEnumerable<XElement> children = elements.Elements();
            if (children.Count() == 0)
            {
                throw new ArgumentException(String.Format("{0} child elements not found in configuration file", elementName));
            }

            return children.ToList();
        }

        /// <summary>
        /// Throws ArgumentException for a missing attribute and for any value int.TryParse rejects.
        /// For example, "64" gives 64, but "64px" throws.
        /// </summary>
        private int GetAttributeValueAsInt(XElement element, string attributeName)
        {
            XAttribute attribute = element.Attribute(attributeName);
            if (attribute == null)
            {
                throw new ArgumentException("Invalid root attribute name");
            }

            int result = 0;
            if (int.TryParse(attribute.Value, out result))
            {
                return result;
            }
            else
            {
                throw new ArgumentException("Attribute is not an integer");
            }
        }
        #endregion
    }
}
