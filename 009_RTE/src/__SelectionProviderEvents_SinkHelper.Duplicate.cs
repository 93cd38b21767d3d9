// Left out of the build: these lines are a second copy of types that SelectionProviderEvents.cs declares more fully
// (see README, "Files left out of the build"). They were moved here from __SelectionProviderEvents_SinkHelper.cs.
namespace RTE
{
    using System;
    using System.Runtime.InteropServices;

	// Define the delegate signatures required by the interface
	public delegate void __SelectionProviderEvents_GettingItemsEventHandler(ref RTE.Items aItems);
}
