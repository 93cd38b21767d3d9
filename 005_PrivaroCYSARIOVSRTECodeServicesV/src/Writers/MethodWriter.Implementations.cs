// File: MethodWriter.Implementations.cs
using System;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	/// <summary>
	/// The other half of MethodWriter: the members the method implements.
	/// </summary>
	public partial class MethodWriter
	{
		public void AddMethodImplementation(string methodImplementation)
		{
			AddImplementation(_implementations, ref _implementationsRange, methodImplementation);
		}

		protected void RemoveMethodImplementation(TextInfo methodImplementation)
		{
			RemoveImplementation(_implementations, ref _implementationsRange, methodImplementation);
		}
	}
}
