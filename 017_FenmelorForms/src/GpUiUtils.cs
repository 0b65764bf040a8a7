/*
 * Provides static helpers that turn objects into XmlSerializer strings and back, walk a control
 * tree depth-first to run an action on every control of a requested type, and measure display DPI
 * scaling against 96. The scaling factor is measured on the first request and then kept in a
 * static field. Also defines a tooltip subclass whose two constructors apply the same fixed
 * balloon style.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Fenmelor.Tools;
namespace Fenmelor.Forms
{
    /// <summary>
    /// System independent user interface utilities. 
    /// </summary>
    public static class GpUiUtils
    {
        public static string ToXmlString(object data)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            // Output is compact: no indentation is added, and newlines inside values are written
            // unchanged.
            settings.Indent = false;
            settings.NewLineHandling = NewLineHandling.None;

            using (StringWriter sw = new StringWriter())
            {
                using (XmlWriter writer = XmlWriter.Create(sw, settings))
                {
                    XmlSerializer serializer = new XmlSerializer(data.GetType());
                    serializer.Serialize(writer, data);
                    return sw.ToString();
                }
            }
        }

        /// <summary>
        /// Deserializes an object from an Xml string.
        /// </summary>
        /// <typeparam name="T">Type of the result object.</typeparam>
        /// <param name="xmlstring">Xml string.</param>
        /// <returns>The deserialized object if the string has been deserialized successfully, otherwise the defaultValue. </returns>
        public static T FromXmlString<T>(string xmlstring, T defaultValue = null) where T : class
        {
            // A null or empty input returns defaultValue without logging.
            if (string.IsNullOrEmpty(xmlstring))
            {
                return defaultValue;
            }

            try
            {
                XmlSerializer serializer = new XmlSerializer((typeof(T)));
                // The as cast yields null, not defaultValue, if the XML describes an object that
                // is not a T.
                return serializer.Deserialize(new StringReader(xmlstring)) as T;
            }
            catch (Exception ex)
            {
                // Any parse or type failure is logged as a warning and swallowed, so callers only
                // see defaultValue.
                UntisLogger.LogWarning("Xml couldn't be parsed: " + ex.Message);
                return defaultValue;
            }
        }

        /// <summary>
        /// The root itself is tested too. Children are pushed in collection order and popped in
        /// reverse, so for a root with children A then B, the visiting order is root, then B with
        /// all its descendants, then A.
        /// </summary>
        public static void ForEachChildControl<IType>(this Control rootCtrl, Action<IType> action)
        {
            //conducts a DFS search to iterate through every child control
            Stack<object> pendingControls = new Stack<object>();
            pendingControls.Push(rootCtrl);

            while(pendingControls.Count > 0)
            {
                
                object currCtrl = pendingControls.Pop();

                //check whether current control has the requested interface
                if(currCtrl is IType ctrl)
                {
                    // The action runs before this control's children are pushed, so any change it
                    // makes to Controls decides which children get visited.
                    action(ctrl);
                }
                
                
                if (currCtrl is Control childControl)
                {
                    //add all children for controls
                    foreach (object c in childControl.Controls)
                    {
                        pendingControls.Push(c);
                    }
                }
                
            }
        }

        /// <summary>
        /// Stays null until the first scaling request and is not refreshed after that.
        /// </summary>
        private static float? _currentWindowsScaling;
        private static void UpdateWindowsScaling()
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    // 96 DPI is taken as 100 percent, so a DpiX of 144 gives 1.5.
                    _currentWindowsScaling = graphics.DpiX / 96;
                }
            }
        }

        public static float GetWindowsFontScaling()
        {
            if (!_currentWindowsScaling.HasValue)
            {
                UpdateWindowsScaling();
            }
            // Falls back to 1 if no factor has been stored.
            return _currentWindowsScaling ?? 1;
        }
    }

    /// <summary>
    /// GUI class for Tooltip to show messages to the user.
    /// </summary>
    public class GpTooltip : C1.Win.C1SuperTooltip.C1SuperTooltip
    {
        public GpTooltip()
            : base()
        {
            ApplyCurrentUntisStyle();
        }

        /// <summary>
        /// Both constructors call this, so every instance starts with the same style whichever
        /// constructor is used.
        /// </summary>
        private void ApplyCurrentUntisStyle()
        {
            BackgroundGradient = C1.Win.C1SuperTooltip.BackgroundGradient.None;
            Font = new Font("Tahoma", 8);
            IsBalloon = true;
            BackColor = ColorStore.TooltipBackColor;

        }

        public GpTooltip(System.ComponentModel.IContainer container)
            : base(container)
        {
            ApplyCurrentUntisStyle();
        }
    }

}
