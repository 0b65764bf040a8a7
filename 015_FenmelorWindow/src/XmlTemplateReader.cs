/*
 * Parses window-layout templates from XML text or a file into Template objects with RootArea
 * trees. Both entry points hand their stream to ReadFromStream, which deserializes an
 * XmlTemplateList and copies the root area's stacking, size and stretch settings and any fallback
 * conditions. It then passes the XML root to WalkChildAreas, which builds the child-area and
 * window-compound tree recursively. Sizes are parsed by SizeBuilder.SizeFromString, and window
 * limits and conditions are cast to PixelSize.
 */
using Fenmelor.FrameworkExtensions;
using Fenmelor.Window;
using Fenmelor.Window.Xml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Fenmelor.Window
{
    public sealed class XmlTemplateReader :ITemplateReader
    {
        public List<Template> LoadString(string xmlString) {
            using (Stream xmlStream = xmlString.ToStream()) {
                return ReadFromStream(xmlStream);
            }
        }

        public List<Template> Load(string fileURI) {
            using (FileStream xmlStream = new FileStream(fileURI, FileMode.Open, FileAccess.Read)) {
                return ReadFromStream(xmlStream);
            }
        }

        private List<Template> ReadFromStream(Stream xmlStream) {
            // FromTypes returns one serializer per type given; with a single type, First() picks
            // the one for XmlTemplateList.
            XmlSerializer xmlSerializer = XmlSerializer.FromTypes(new[] { typeof(XmlTemplateList) }).First();

            XmlTemplateList xmlTemplateList = (XmlTemplateList)xmlSerializer.Deserialize(xmlStream);
            var templateList = new List<Template>();
            foreach (var t in xmlTemplateList.Template) {
                var temp = new Template();
                templateList.Add(temp);
                temp.Name = t.Description.Name;
                temp.RootArea = new RootArea();
                // If childstacking is neither value, ChildStacking keeps its default, Vertical,
                // the first enum member.
                if (t.RootArea.childstacking == XmlChildStackingOption.horizontal)
                    temp.RootArea.ChildStacking = WindowArea.ChildStackingOption.Horizontal;
                else if (t.RootArea.childstacking == XmlChildStackingOption.vertical)
                    temp.RootArea.ChildStacking = WindowArea.ChildStackingOption.Vertical;
                if (t.RootArea.height != null)
                    temp.RootArea.TemplateHeight = SizeBuilder.SizeFromString(t.RootArea.height);
                if (t.RootArea.width != null)
                    temp.RootArea.TemplateWidth = SizeBuilder.SizeFromString(t.RootArea.width);
                // When stretch is not stated in the XML, TemplateStretch keeps its default value.
                if (t.RootArea.stretchSpecified)
                    temp.RootArea.TemplateStretch = DimensionFromXml(t.RootArea.stretch);
                if (t.FallbackTemplate != null) {
                    temp.FallbackTemplateName = t.FallbackTemplate.name;
                    foreach (var c in t.FallbackTemplate.Condition) {
                        temp.Conditions.Add(ConditionFromXml(c));
                    }
                }

                // Runs after the root's ChildStacking is set, because WalkChildAreas gives each
                // child the opposite stacking of its parent.
                this.WalkChildAreas(temp.RootArea, t.RootArea);
            }

            return templateList;
        }
        
        public void WalkChildAreas(WindowArea area, XmlWindowArea xmlArea) {
            
            // A null Items leaves the area with neither a window nor children.
            if (xmlArea.Items == null) return;
            
            foreach (var child in xmlArea.Items) {
                if (child is XmlWindow) {
                    // window area contains a window and has no sub-areas
                    var compound = new WindowCompound();
                    // Attaching the compound here makes the WindowCompound setter throw
                    // WindowManagerException if earlier items already added child areas.
                    area.WindowCompound = compound;
                    XmlWindow xmlWindow = (XmlWindow)child;
                    compound.WindowName = xmlWindow.name;
                    if (xmlWindow.optimalsizeSpecified)
                        compound.ResizeToOptimal = xmlWindow.optimalsize;
                    if (xmlWindow.widthmin != null)
                        compound.WidthMin = (PixelSize)SizeBuilder.SizeFromString(xmlWindow.widthmin);
                    if (xmlWindow.widthmax != null)
                        compound.WidthMax = (PixelSize)SizeBuilder.SizeFromString(xmlWindow.widthmax);
                    if (xmlWindow.heightmin != null)
                        compound.HeightMin = (PixelSize)SizeBuilder.SizeFromString(xmlWindow.heightmin);
                    if (xmlWindow.heightmax != null)
                        compound.HeightMax = (PixelSize)SizeBuilder.SizeFromString(xmlWindow.heightmax);
                    if (xmlWindow.nostretchSpecified)
                        compound.NoStretch = DimensionFromXml(xmlWindow.nostretch);
                    if (xmlWindow.Parameter != null) {
                        foreach (var p in xmlWindow.Parameter) {
                            // Dictionary.Add throws ArgumentException if two parameters share a
                            // name.
                            compound.WindowParameters.Add(p.name, p.value);
                        }
                    }

                    area.WindowCompound = compound;
                    // Any items after the first window are ignored, including later child areas.
                    break; // We assume, only one window per area
                }

                if (child is XmlChildArea) {
                    //window area contains a child area, so it cannot contain a window as well
                    var childArea = new ChildArea();
                    // Adding the child raises the parent's childAreas_CollectionChanged, which
                    // throws if the parent already holds a window compound and otherwise
                    // subscribes to the child's hierarchy changes.
                    area.ChildAreas.Add(childArea);
                    // Stacking alternates by depth: a horizontal root gets vertical children, and
                    // their children are horizontal again.
                    if (area.ChildStacking == WindowArea.ChildStackingOption.Horizontal) {
                        childArea.ChildStacking = WindowArea.ChildStackingOption.Vertical;
                    } else {
                        childArea.ChildStacking = WindowArea.ChildStackingOption.Horizontal;
                    }
                    XmlChildArea xmlChildArea = (XmlChildArea)child;
                    // Unlike the root's height and width, size is passed to SizeFromString without
                    // a null check.
                    childArea.TemplateSize = SizeBuilder.SizeFromString(xmlChildArea.size);
                    this.WalkChildAreas(childArea, xmlChildArea);
                }
            }
        }

        private TemplateCondition ConditionFromXml(XmlTemplateCondition xmlCondition) {
            switch (xmlCondition.type) {
                case XmlTemplateConditionType.minRegionWidth:
                    return new MinWidthCondition((PixelSize)SizeBuilder.SizeFromString(xmlCondition.value));
                case XmlTemplateConditionType.minRegionHeight:
                    return new MinHeightCondition((PixelSize)SizeBuilder.SizeFromString(xmlCondition.value));
            }
            // Reached for any condition type other than the two handled above.
            throw new ArgumentException(string.Format("Did not recognize condition type '{0}'", xmlCondition.type.ToString()));
        }

        private DimensionEnum DimensionFromXml(XmlDimensionEnum xmlDimension) {
            switch (xmlDimension) {
                case XmlDimensionEnum.horizontal:
                    return DimensionEnum.Horizontal;
                case XmlDimensionEnum.vertical:
                    return DimensionEnum.Vertical;
                case XmlDimensionEnum.both:
                    return DimensionEnum.Both;
            }
            // Any other XML value maps to DimensionEnum.None.
            return DimensionEnum.None;
        }
    }
}
