// Left out of the build: these lines are a second copy of types that SelectionProvidersEvents.cs declares more fully
// (see README, "Files left out of the build"). They were moved here from __SelectionProvidersEvents_SinkHelper.cs.
namespace RTE
{
    using System;
    using System.Runtime.InteropServices;

	// Define the delegate signatures required by the interface
	public delegate void __SelectionProvidersEvents_RemovedEventHandler(ref RTE.ISelectionProvider aSelectionProvider);
	/// <summary>
	/// ref lets a handler replace the provider that the COM caller sees.
	/// </summary>
	public delegate void __SelectionProvidersEvents_AddedEventHandler(ref RTE.ISelectionProvider aSelectionProvider);
	/// <summary>
	/// aDefaultUsed is ref, so a handler can read it and change it for the caller.
	/// </summary>
	public delegate void __SelectionProvidersEvents_GettingSelectionProviderEventHandler(ref RTE.ISelectionProvider aSelectionProvider,ref bool aDefaultUsed);
}
