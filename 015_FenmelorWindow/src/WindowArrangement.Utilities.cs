/*
 * Provides the size types used by the layout: fixed pixel sizes, percentages of a container, and a
 * parser from text. Templates hold a root area tree and conditions. Creating an arrangement from a
 * template checks each condition against the main frame canvas and falls back to another template
 * on the first failure. Otherwise it copies the tree and binds every leaf window by name.
 * DebugTemplate rereads its definition from an XML file on each arrangement, so edits take effect
 * without a restart. Extension methods look templates up by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Fenmelor.Window
{
	#region Size Related
	public sealed class PixelSize : ISize, ICloneable
	{
		public int Pixels { get; private set; }
		public PixelSize(int pixels)
		{
			Pixels = pixels;
		}

		/// <summary>
		/// The container size is ignored; the result is always the fixed pixel count.
		/// </summary>
		public int GetPixels(int containerSize)
		{
			return Pixels;
		}

		public PixelSize Clone()
		{
			return new PixelSize(Pixels);
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		ISize ISize.Clone()
		{
			return Clone();
		}

	}

	public sealed class PercentageSize : ISize, ICloneable
	{
		private float _percentage;

		public PercentageSize(float percentage)
		{
			// Values from 0 to 100 inclusive are accepted.
			if (percentage < 0f || percentage > 100f)
				throw new ArgumentException(string.Format("Illegal percentage argument: {0}. Choose somthing between 0 and 100.", percentage));

			_percentage = percentage;
		}

		public int GetPixels(int containerSize)
		{
			// For example, 25% of a container of 800 gives 800 / 100 * 25 = 200. The result is
			// truncated toward zero.
			return (int)((containerSize / 100f) * _percentage);
		}

		public PercentageSize Clone()
		{
			return new PercentageSize(_percentage);
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		ISize ISize.Clone()
		{
			return Clone();
		}
	}

	public sealed class SizeBuilder
	{
		/// <summary>
		/// The patterns are not anchored, so the first number followed by a unit anywhere in the
		/// text is used. The percentage form is tried first, so "50%" gives a PercentageSize of 50
		/// and "120px" gives a PixelSize of 120. A string with neither form throws
		/// ArgumentException.
		/// </summary>
		public static ISize SizeFromString(string sizeString)
		{
			var pattern = @"([0-9]+)(%|percent)";
			var matches = Regex.Match(sizeString, pattern);
			if (matches.Success)
				return new PercentageSize(float.Parse(matches.Groups[1].Value));

			pattern = @"([0-9]+)(px|pt|pixel)";
			matches = Regex.Match(sizeString, pattern);
			if (matches.Success)
				return new PixelSize(int.Parse(matches.Groups[1].Value));

			throw new ArgumentException(string.Format("Did not recognize size string: {0}", sizeString), "sizeString");
		}
	}

	#endregion

	#region Miscellaneous
	public class Template
	{
		public Template()
		{
			Conditions = new List<TemplateCondition>();
		}

		public string FallbackTemplateName { get; set; }
		public List<TemplateCondition> Conditions { get; protected set; }
		public RootArea RootArea { get; set; }

		/// <summary>
		/// Conditions are checked in list order against the main frame canvas. The first one that
		/// fails hands the whole call to the fallback template, which may itself fall back further.
		/// </summary>
		public virtual IWindowArrangement CreateWindowArrangement(ILayouter layouter, WindowManager windowManager)
		{
			var canvas = WindowCanvas.MainFrame;

			foreach (var condition in Conditions)
			{
				if (!condition.IsMet(layouter, windowManager, canvas))
				{
					if (FallbackTemplateName == "")
						throw new WindowManagerException(string.Format("A condition in template '{0}' failed but a fallback tempalte is not specified.", Name));
					return windowManager.GetTemplate(FallbackTemplateName).CreateWindowArrangement(layouter, windowManager);
				}
			}

			var wa = new LayoutWindowArrangement();
			// The arrangement works on the result of RootArea.Clone rather than the template's own
			// tree, so the bounds it sets are not written into the template's RootArea.
			wa.RootArea = (RootArea)RootArea.Clone();
			wa.Layouter = layouter;
			wa.Canvas = canvas;

			// Only leaf areas, those with no child areas, are checked for a window to bind.
			var rootWindowAreas = wa.RootArea.Where(area => area.ChildAreas.Count == 0);
			foreach (var rootWindowArea in rootWindowAreas)
			{
				if (rootWindowArea.WindowCompound != null)
				{
					// A window name that the manager does not know makes the whole creation fail,
					// rather than leaving that area empty.
					var canHasWindow = windowManager.HasWindow(rootWindowArea.WindowCompound.WindowName);
					if (canHasWindow)
						rootWindowArea.WindowCompound.Window = windowManager.GetWindow(rootWindowArea.WindowCompound.WindowName);
					else
						throw new WindowManagerException(string.Format(
							"Window '{1}' was not found. Creating window arrangement from template '{0}' failed",
							Name, rootWindowArea.WindowCompound.WindowName));
				}
			}

			return wa;
		}

		public string Name { get; set; }
	}

	/// <summary>
	/// Links XML template definitions to a path/file so that the template definitions are reloaded upon a call.
	/// This aids debugging much.
	/// </summary>
	[CppExport.Class(true, false, false, false, false, false, false)]
	public sealed class DebugTemplate : Template
	{
		/// <summary>
		/// This method is mainly to be accessed by C++
		/// </summary>
		[CppExport.Member]
		public static void LoadDebugTemplatesFromAppFolder()
		{
			LoadDebugTemplates(Fenmelor.FrameworkExtensions.Configuration.EnvironmentPaths.AppdataRoamingFolder);
		}

		public static void LoadDebugTemplates(string path)
		{
			// The greedy pattern matches everything up to the last backslash, so the file name is
			// looked up in that directory of the given path.
			var pathRegex = new Regex(@".*\\");
			var firstMatch = pathRegex.Match(path);
			if (!firstMatch.Success)
				throw new WindowManagerException("Couldn't determine path.");

			var debugFile = firstMatch.Groups[0].Value + "DebugTemplates.xml";
			// A missing debug file is not an error; the registered templates then stay as they
			// are.
			if (!System.IO.File.Exists(debugFile))
				return;

			var doc = new System.Xml.XmlDocument();
			doc.LoadXml(System.IO.File.ReadAllText(debugFile));

			var nameNodes = doc.GetElementsByTagName("Name");
			// All templates are flushed before the new ones are registered, so after a successful
			// load only the templates named in the file remain.
			WindowManager.Default.FlushTemplates();
			foreach (var nameNode in nameNodes)
			{
				// All the reader needs are the file name and the template name to recreate a template.
				var name = ((System.Xml.XmlNode)nameNode).InnerText;
				var template = new DebugTemplate(debugFile, name);

				// Register the template, replacing all other templates with the same name.
				WindowManager.Default.RegisterTemplate(template);
			}
		}

		private XmlTemplateReader _reader;
		private string _path;

		public DebugTemplate(string path, string name)
		{
			_reader = new XmlTemplateReader();
			_path = path;
			Name = name;

			// The definition is loaded on construction, so the template is usable right after it
			// is registered.
			ReloadTemplate();
		}

		public override IWindowArrangement CreateWindowArrangement(ILayouter layouter, WindowManager windowManager)
		{
			// Rereading the file before each arrangement picks up any edits made since the last
			// call.
			ReloadTemplate();
			return base.CreateWindowArrangement(layouter, windowManager);
		}

		/// <summary>
		/// Reload the template.
		/// </summary>
		private void ReloadTemplate()
		{
			try
			{
				foreach (var template in _reader.Load(_path))
				{
					if (template.Name == Name)
					{
						RootArea = template.RootArea;
						Conditions = template.Conditions;
						FallbackTemplateName = template.FallbackTemplateName;
						return;
					}
				}

				throw new WindowManagerException(string.Format("Template {0} is suddenly missing.", Name));

			}
			catch (Exception)
			{
				return;
			}
		}
	}
	#endregion

	public static class TemplateExtensions
	{
		/// <summary>
		/// Returns an enumerable of all names from a template.
		/// </summary>
		public static IEnumerable<string> GetNames(this IEnumerable<Template> templates)
		{
			return templates.Select(t => t.Name);
		}

		/// <summary>
		/// Checks wether the given template exists in this enumerable.
		/// </summary>
		public static bool Contains(this IEnumerable<Template> templates, string name)
		{
			return templates.GetNames().Contains(name);
		}

		/// <summary>
		/// Returns a template by the given <em>name</em>.
		/// </summary>
		public static Template GetTemplateByName(this IEnumerable<Template> templates, string name)
		{
			// With duplicate names the first match is returned; no match throws
			// KeyNotFoundException.
			var template = templates.Where(t => t.Name == name).FirstOrDefault();
			if (template == null)
				throw new KeyNotFoundException(string.Format("No template with the name '{0}' found in the collection.", name));
			return template;
		}

	}

	public abstract class TemplateCondition
	{
		public abstract bool IsMet(ILayouter layouter, WindowManager windowManager, WindowCanvas canvas);
	}

	public sealed class MinWidthCondition : TemplateCondition
	{
		public PixelSize MinWidth { get; private set; }
		public MinWidthCondition(PixelSize minWidth)
		{
			MinWidth = minWidth;
		}

		public override bool IsMet(ILayouter layouter, WindowManager windowManager, WindowCanvas canvas)
		{
			// A canvas exactly as wide as the minimum meets the condition.
			return canvas.Region.Width >= MinWidth.Pixels;
		}
	}

	public sealed class MinHeightCondition : TemplateCondition
	{
		public PixelSize MinHeight { get; private set; }
		public MinHeightCondition(PixelSize minHeight)
		{
			MinHeight = minHeight;
		}

		public override bool IsMet(ILayouter layouter, WindowManager windowManager, WindowCanvas canvas)
		{
			// A canvas exactly as tall as the minimum meets the condition.
			return canvas.Region.Height >= MinHeight.Pixels;
		}
	}

}
