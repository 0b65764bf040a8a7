/*
 * Parses the test resource with XmlTemplateReader before each test. It checks that the first
 * template's name, fallback name, conditions, area tree, child sizes and window parameters come
 * out as written. The assertions follow the resource by position, so reordering templates,
 * conditions or child areas there breaks them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Window;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Window
{
    [TestClass]
    public class TemplateReaderTests
    {
        /// <summary>
        /// Rebuilt by ReadTemplates before every test, holding the templates in the order the
        /// reader returns them.
        /// </summary>
        List<Template> _templates;

        [TestInitialize]
        public void ReadTemplates()
        {
            XmlTemplateReader reader = new XmlTemplateReader();
            _templates = reader.LoadString(TestResources.TestTemplate);
        }

        [TestMethod]
        [Owner("TK")]
        public void ReadXmlTemplateTest()
        {
            Template template = _templates[0];

            // Template
            Assert.AreEqual("TestTemplate", template.Name, "Template has the wrong name.");
            Assert.AreEqual("TestTemplateZwo", template.FallbackTemplateName, "Fallback template has the wrong name.");
            Assert.AreEqual(2, template.RootArea.ChildAreas.Count, "RootArea is expected to have 2 children.");

            // Conditions
            Assert.AreEqual(typeof(MinWidthCondition), template.Conditions[0].GetType(), "Condition has the wrong concrete type.");
            Assert.AreEqual(typeof(MinHeightCondition), template.Conditions[1].GetType(), "Condition has the wrong concrete type.");

            MinWidthCondition minWidthCondition = (MinWidthCondition)template.Conditions[0];
            MinHeightCondition minHeightCondition = (MinHeightCondition)template.Conditions[1];

            // This test depends on the structure of the template in the test resources.
            Assert.AreEqual(600, minWidthCondition.MinWidth.Pixels, "The condition size is wrong.");
            Assert.AreEqual(300, minHeightCondition.MinHeight.Pixels, "The condition size is wrong.");

            // Childs 
            ChildArea child1 = template.RootArea.ChildAreas[0];
            ChildArea child2 = template.RootArea.ChildAreas[1];

            WindowCompound wc = child1.WindowCompound;
            // GetPixels is given a reference of 100, so a percentage and a pixel size produce the
            // same number. The check holds whichever kind the resource uses.
            Assert.AreEqual(40, child1.TemplateSize.GetPixels(100), "First child should be 40 pixels wide.");
            Assert.AreEqual(50, child2.TemplateSize.GetPixels(100), "Second child should be 50 pixels wide.");
            Assert.AreEqual(3, child2.ChildAreas.Count, "Second child is expected to have 3 children.");

            // Key presence is asserted before the indexer reads, so a missing key fails with its
            // own message rather than on the lookup.
            Assert.IsTrue(wc.WindowParameters.ContainsKey("param1"), "A window parameter is missing.");
            Assert.IsTrue(wc.WindowParameters.ContainsKey("param2"), "A window parameter is missing.");
            Assert.IsTrue(wc.WindowParameters.ContainsKey("param3"), "A window parameter is missing.");

            Assert.AreEqual("value1", wc.WindowParameters["param1"], "Parameter has the wrong value");
            Assert.AreEqual("value2", wc.WindowParameters["param2"], "Parameter has the wrong value");
            Assert.AreEqual("value3", wc.WindowParameters["param3"], "Parameter has the wrong value");

            ChildArea child21 = child2.ChildAreas[0];
            ChildArea child22 = child2.ChildAreas[1];
            ChildArea child23 = child2.ChildAreas[2];

            // Returning 100 of a reference of 100 means this grandchild spans the full reference
            // length, whatever its size kind.
            Assert.AreEqual(100, child21.TemplateSize.GetPixels(100), "First grand child should be 100 pixels wide.");
            Assert.AreEqual(50, child22.TemplateSize.GetPixels(100), "Second grand child should be 50 pixels wide.");
            Assert.AreEqual(30, child23.TemplateSize.GetPixels(100), "Third grand child should be 30 pixels wide.");
        }
    }
}
