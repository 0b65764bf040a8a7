/*
 * Readers turn template text or a file into a list of templates, which WindowManager registers one
 * by one.
 */
using System.Collections.Generic;

namespace Fenmelor.Window
{
	public interface ITemplateReader
	{
		List<Template> LoadString(string data);
		List<Template> Load(string fileURI);
	}
}
