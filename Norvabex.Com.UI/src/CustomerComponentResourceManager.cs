/*
 * A component resource manager that looks up resources under the given base name instead of the
 * one taken from the type.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Norvabex.Com.UI
{
	/// <summary>
	/// Summary description for ResourceManager.
	/// </summary>
	internal class CustomerComponentResourceManager : ComponentResourceManager
	{
		public CustomerComponentResourceManager(Type type, string resourceName)
			: base(type)
		{
			BaseNameField = resourceName;
		}
	} 
}
