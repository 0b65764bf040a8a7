using System;
using System.Collections.Generic;
using System.Drawing;

namespace Fenmelor.Window
{
	///<summary>
	///Represents a Window.
	///</summary>
	[CppExport.Class(true, true, false, false, false, false, false)]
	public interface IWindow : IDisposable
	{
		///<summary>
		///Returns a Boolean value indicating if the Window is focused.
		///</summary>
		bool Focus { get; }

		///<summary>
		///Gets or sets the Location of a Window.
		///</summary>
		Point Location { get; set; }

		///<summary>
		///Gets or sets the Bounds of a Window.
		///</summary>
		Rectangle Bounds { get; set; }

		///<summary>
		///Gets or sets the Size of a Window.
		///</summary>
		Size Size { get; set; }

		///<summary>
		///The name of the Window.
		///</summary>
		string Name { get; set; }

		///<summary>
		/// Closes the Window.
		///</summary>
		///<remarks>
		/// Called to close a Window.
		///</remarks>
		void Close();

		///<summary>
		///Shows the Window with no Parameters.
		///</summary>
		[CppExport.Throws(typeof(System.Xml.XmlException))]
		[CppExport.Throws(typeof(WindowManagerException))]
		[CppExport.Throws(typeof(System.Collections.Generic.KeyNotFoundException))]
		void Show();

		///<summary>
		///Shows the Window.
		///<param name = "parameters">A collection with name value pairs to customize all the appearance of the Window.
		///Custom appearence could be:
		///Title, Location, Filter, etc.
		///</param>
		///</summary>
		[CppExport.Throws(typeof(System.Xml.XmlException))]
		[CppExport.Throws(typeof(WindowManagerException))]
		[CppExport.Throws(typeof(System.Collections.Generic.KeyNotFoundException))]
		void Show(IDictionary<string, string> parameters);

		///<summary>
		///Sets the focus to the current Window.
		///</summary>
		void SetFocus();

		/// <summary>
		/// Resizes the Window to the size it considers optimal. The window name that WindowManager
		/// registers must be unique and non-blank, and links resolve to that name. So renaming a
		/// registered window breaks lookups by the old name and can clash with another window. When
		/// WindowManager flushes its windows, each one is closed and then disposed.
		/// </summary>
		void ResizeToOptimal();
	}
}
