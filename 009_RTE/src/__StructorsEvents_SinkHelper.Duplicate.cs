// Left out of the build: these lines are a second copy of types that RTE.4.cs declares more fully
// (see README, "Files left out of the build"). They were moved here from __StructorsEvents_SinkHelper.cs.
namespace RTE
{
    using System;
    using System.Runtime.InteropServices;

	// Define the delegate signatures required by the interface
	public delegate void __StructorsEvents_RemovedEventHandler(RTE.IStructor structor);
	public delegate void __StructorsEvents_AddedEventHandler(RTE.IStructor structor);
	/// <summary>
	/// op, structor, instanceCount and duplicate are ref, so a handler can change what the caller
	/// receives.
	/// </summary>
	public delegate void __StructorsEvents_GettingStructorEventHandler(RTE.ISyncPair syncPair,ref RTE.rteStructorOperation op,ref RTE.IStructor structor,ref int instanceCount,ref bool duplicate);
}
