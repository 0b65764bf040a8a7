using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;

using Fenmelor.Services.Environment;

namespace Fenmelor.Window
{
	/// <summary>
	/// Provides management and layout functionality for multiple windows and window arrangements.
	/// </summary>
	[CppExport.Class(true, false, false, false, false, false, false)]
	public sealed class WindowManager
	{
		/// <summary>
		/// Instance of the default WindowManager.
		/// </summary>
		private static WindowManager _defaultWindowManager;

		/// <summary>
		/// Contains all registered templates.
		/// </summary>
		private List<Template> _templates;
		
		/// <summary>
		/// Contains all registered windows.
		/// </summary>
		private List<IWindow> _windows;

		/// <summary>
		/// Links between window names.
		/// </summary>
		private Dictionary<string, string> _links;

		/// <summary>
		/// Contains all window arrangements currently stored in Settings.
		/// </summary>
		private HashSet<string> _storedWindowArrangements;

		/// <summary>
		/// Initializes a new instance of the WindowManager class.
		/// </summary>
		private WindowManager()
		{
			_templates = new List<Template>();
			_windows = new List<IWindow>();
			_links = new Dictionary<string, string>();
			
			AddEmbeddedTemplates();
		}
		
		/// <summary>
		/// The only instance of the WindowManager.
		/// </summary>
		[CppExport.Member]
		public static WindowManager Default
		{
			get
			{
				if(_defaultWindowManager == null)
				{
					_defaultWindowManager = new WindowManager();
				}

				return _defaultWindowManager;
			}
		}

		/// <summary>
		/// All registered windows.
		/// </summary>
		[CppExport.Member]
		public IEnumerable<IWindow> Windows
		{
			get
			{
				return _windows;
			}
		}

		/// <summary>
		/// All registered links.
		/// </summary>
		public IEnumerable<string> Links
		{
			get
			{
				return _links.Keys;
			}
		}

		/// <summary>
		/// Register a window with the WindowFactory.
		/// </summary>
		/// <param name="window">The window to be registered.</param>
		[CppExport.Member]
		public void RegisterWindow(IWindow window)
		{
			if(window.Name == "")
			{
				throw(new ArgumentException("A blank window name is not allowed."));
			}

			if(!_windows.Contains(window))
			{
				if(_windows.Contains(window.Name))
				{
					throw(new WindowManagerException("Another window with that name is already registered. Window names must be unique."));
				}
				else
				{
					_windows.Add(window);
				}
			}
		}

		/// <summary>
		/// Returns the window with the specified name.
		/// </summary>
		/// <param name="name">Name of the window to return.</param>
		[CppExport.Member]
		public IWindow GetWindow(string name)
		{
			try
			{
				if(_links.ContainsKey(name))
				{
					string	oWindowName = _links[name];
					return _windows.GetWindowByName(oWindowName);
				}
				else
				{
					return _windows.GetWindowByName(name);
				}
			}
			catch (KeyNotFoundException)
			{
				throw(new WindowManagerException(String.Format("Window {0} not found.", name)));
			}
		}

		/// <summary>
		/// Returns whether the window with the specified name exists.
		/// </summary>
		/// <param name="name">Name of the window to check.</param>
		[CppExport.Member]
		public bool HasWindow(string name)
		{
			if(_windows.Contains(name))
			{
				return true;
			}
			else if(_links.ContainsKey(name))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Returns all windows which have a name matching a regular expression.
		/// </summary>
		/// <param name="pattern">Regular expression.</param>
		[CppExport.Member]
		public IEnumerable<IWindow> GetWindowsByPattern(string pattern)
		{
			return _windows.Where(window => Regex.IsMatch(window.Name, pattern));
		}

		/// <summary>
		/// Closes and disposes all windows and removes all links.
		/// </summary>
		[CppExport.Member]
		public void FlushWindows()
		{
			foreach(IWindow window in _windows)
			{
				window.Close();
				window.Dispose();
			}
			_windows.Clear();
			_links.Clear();
		}

		/// <summary>
		/// Creates a link between two window names.
		/// </summary>
		/// <param name="linkName">Name of the link that will be created. 
		/// This will become a "pseudonym" for another window.</param>
		/// <param name="windowName">Name of the window to which the pseudonym shall be associated.</param>
		[CppExport.Member]
		public void SetLink(string linkName, string windowName)
		{
			if(_windows.Contains(linkName))
			{
				throw( new WindowManagerException("A window with the link name already exists.") );
			}
			if(!_windows.Contains(windowName))
			{
				throw( new WindowManagerException("A window with that name does not exist."));
			}
			_links[linkName] = windowName;
		}

		/// <summary>
		/// Removes the link with the specified name.
		/// </summary>
		public void RemoveLink(string linkName)
		{
			if(_links.ContainsKey(linkName))
			{
				_links.Remove(linkName);
			}
		}

		/// <summary>
		/// Returns a new window that is assignable from IWindow.
		/// Returns Null if no Window with the given typename can be found.
		/// </summary>
		/// <param name="typeName"></param>
		/// <returns></returns>
		public static IWindow CreateWindowFromTypeName(string typeName)
		{
			Type					interfaceType = typeof(IWindow);
			List<Type>				typelist = new List<Type>();

			//iterate over all loaded assemblies
			foreach (Assembly domainAssembly in AppDomain.CurrentDomain.GetAssemblies().ToList())
			{
				try
				{
					//loop through all types of the assemblies, to find the ones that are Assignable from IWindow and that are not an Interface
					var type = domainAssembly.GetTypes().Where(p => interfaceType.IsAssignableFrom(p) && !p.IsInterface && p.ToString() == typeName);

					//add found instances of classes to the type-list
					typelist.AddRange(type);
				}
				catch (Exception)
				{
					Fenmelor.Tools.UntisLogger.LogWarning( "Failed to load types from assembly {assembly}", domainAssembly );
				}
			}

			//if any instance exists, create an instance of the window of the first found type
			if (typelist.Count() > 0)
			{
				//create the window-instance
				try
				{
					return (IWindow)Activator.CreateInstance(typelist.First());
				}
				catch(MissingMethodException)
				{
					//types without a default constructor are skipped
				}
			}

			//no window type found, return null
			return null;
		}

		
		/// <summary>
		/// Contains stored WindowArrangements and optionally other settings.
		/// </summary>
		[CppExport.Member]
		public Fenmelor.Services.Environment.IWindowArrangementsAccessor Settings { get; set; }

		//****** Templates ************

		/// <summary>
		/// All registered templates.
		/// </summary>
		public IEnumerable<Template> Templates
		{
			get
			{
				return _templates;
			}
		}

		/// <summary>
		/// Registers a template with the WindowManager.
		/// </summary>
		/// <param name="template">Template to register.</param>
		public void RegisterTemplate(Template template)
		{
			if(template.Name == "")
			{
				throw(new ArgumentException("A blank template name is not allowed."));
			}

			if(!_templates.Contains(template))
			{
				if(_templates.Contains(template.Name))
				{
					throw(new WindowManagerException("Another template with that name is already registered. Template names must be unique."));
				}
				else
				{
					_templates.Add(template);
				}
			}
		}

		/// <summary>
		/// Returns the specified template or null if no such template exists.
		/// </summary>
		public Template GetTemplate(string name)
		{
			if(_templates.Contains(name))
			{
				return _templates.GetTemplateByName(name);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Creates a window arrangement based on a specified template.
		/// </summary>
		/// <param name="templateName">Name of the template that the WindowArrangement should use.</param>
		/// <param name="layouter">ILayouter used to calculate the layout.</param>
		/// <returns>The created WindowArrangement.</returns>
		///<exception cref="WindowManagerException">Occurs if the specified template has not been registered.</exception>
		public IWindowArrangement CreateWindowArrangement(string templateName, ILayouter layouter)
		{
			if(!_templates.Contains(templateName))
			{
				throw(new WindowManagerException(String.Format("Template '{0}' not found.", templateName)));
			}
			Template	arrangementTemplate = _templates.GetTemplateByName(templateName);
			return arrangementTemplate.CreateWindowArrangement(layouter, this);
		}
		
		/// <summary>
		/// Creates a window arrangement based on a specified template.
		/// </summary>
		/// <param name="templateName">Name of the template that the WindowArrangement should use.</param>
		/// <returns>The created WindowArrangement.</returns>
		///<exception cref="WindowManagerException">Occurs if the specified template has not been registered.</exception>
		[CppExport.Member]
		public IWindowArrangement CreateWindowArrangement(string templateName)
		{
			return CreateWindowArrangement(templateName, new BasicLayouter() );
		}

		/// <summary>
		/// Removes all templates.
		/// </summary>
		public void FlushTemplates()
		{
			_templates.Clear();
		}
		
		//******** WindowArrangements ************
		
		/// <summary>
		/// Retrieves the window arrangement with the specified name and creates a WindowArrangement from it.
		/// </summary>
		/// <param name="name">Name of the window arrangement.</param>
		/// <returns>The created WindowArrangement.</returns>
		///<exception cref="WindowManagerException">Occurs if the specified window arrangement doesn't exists.</exception>
		[CppExport.Member]
		public IWindowArrangement GetWindowArrangement(string name)
		{
			WindowArrangementInfo	windowArrangementInfo = Settings.GetWindowArrangement(name);
			if(windowArrangementInfo != null)
			{
				return SimpleWindowArrangement.CreateFrom(windowArrangementInfo, this);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Checks whether the specified window arrangement exists.
		/// </summary>
		/// <param name="name">Name of the window arrangement that will be checked.</param>
		/// <returns>True if the window arrangement exists, false otherwise.</returns>
		[CppExport.Member]
		public bool HasWindowArrangement(string name)
		{
			if(_storedWindowArrangements == null)
			{
				_storedWindowArrangements = new HashSet<string>();
				
				IEnumerable<string>		allWindowArrangements = Settings.GetAllWindowArrangements();
				_storedWindowArrangements = new HashSet<string>(allWindowArrangements);
			}
			return _storedWindowArrangements.Contains(name);
		}

		/// <summary>
		/// Deletes the specified window arrangement.
		/// </summary>
		/// <param name="name">Name of the window arrangement to delete.</param>
		[CppExport.Member]
		public void RemoveWindowArrangement(string name)
		{
			Settings.RemoveWindowArrangement(name);

			if(_storedWindowArrangements != null && _storedWindowArrangements.Contains(name))
			{
				_storedWindowArrangements.Remove(name);
			}
		}

		/// <summary>
		/// Stores the specified window arrangement with the specified name.
		/// </summary>
		/// <param name="arrangement">Window arrangement to store.</param>
		/// <param name="name">Name of the window arrangement.</param>
		[CppExport.Member]
		public void SaveWindowArrangement(IWindowArrangement arrangement, string name)
		{
			WindowArrangementInfo	info = arrangement.ToInfo(name);
			
			Settings.SaveWindowArrangement(info);
			
			if(_storedWindowArrangements != null)
			{
				_storedWindowArrangements.Add(name);
			}
		}

		private void AddEmbeddedTemplates()
		{
			ITemplateReader embeddedTemplateReader = new XmlTemplateReader();
			List<Template> embeddedTemplates = embeddedTemplateReader.LoadString(WindowManagerResources.EmbeddedTemplates);
			foreach(Template t in embeddedTemplates)
			{
				RegisterTemplate( t );
			}
		}
		
		/// <summary>
		/// Writes the names of all windows, links and templates in alphabetical order to a file.
		/// </summary>
		public void WriteDebugFile(string path)
		{
			System.Text.StringBuilder oBuilder = new System.Text.StringBuilder();
			oBuilder.Append("Available windows:" + Environment.NewLine);
			foreach (string name in Windows.OrderBy(w=>w.Name).GetNames())
			{
				oBuilder.Append("\t");
				oBuilder.Append(name);
				oBuilder.Append(Environment.NewLine);
			}
			oBuilder.Append(Environment.NewLine + "Available Links:" + Environment.NewLine);
			foreach (string name in Links.OrderBy(l=>l) )
			{
				var	har = this.GetWindow(name);
				oBuilder.Append("\t");
				oBuilder.Append(name);
				oBuilder.Append(" -> ");
				oBuilder.Append(har.Name);
				oBuilder.Append(Environment.NewLine);
			}
			oBuilder.Append(Environment.NewLine + "Available Templates:" + Environment.NewLine);
			foreach (string name in _templates.OrderBy(t=>t.Name).GetNames())
			{
				oBuilder.Append("\t");
				oBuilder.Append(name);
				oBuilder.Append(Environment.NewLine);
			}
			System.IO.File.WriteAllText(path, oBuilder.ToString(), System.Text.Encoding.UTF8);
		}

	}
	
	public sealed class WindowManagerException : Exception 
	{
		public WindowManagerException(string message) : base(message) { }
	}
	
	///<summary>Resourcenklasse, enthält die eingebetteten Templates.</summary>
	[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCode]
	internal class WindowManagerResources
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		internal WindowManagerResources()
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if(resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("Fenmelor.Window.WindowManagerResources", typeof(WindowManagerResources).Assembly);
				}
				return resourceMan;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static string EmbeddedTemplates
		{
			get
			{
				return ResourceManager.GetString("EmbeddedTemplates", resourceCulture);
			}
		}
	}
}
