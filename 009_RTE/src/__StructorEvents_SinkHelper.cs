/*
 * Receives callbacks through the __StructorEvents interface and forwards each one to the delegate
 * field of the same name, if that field is set. Each method checks only its own field. When the
 * field is non-null, the method calls it with the same arguments, passing ref parameters through
 * so that the handler's writes reach the original caller. When the field is null the call does
 * nothing, and every ref value goes back exactly as it came in. The fields are public, so other
 * code attaches handlers by assigning to them, and the constructor starts them all empty.
 */
namespace RTE;

/// <summary>
/// ClassInterfaceType.None tells COM interop not to generate a class interface. COM clients then
/// reach this object only through the interfaces it implements, here __StructorEvents.
/// </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
internal sealed class __StructorEvents_SinkHelper : global::RTE.__StructorEvents {
  /// <summary>
  /// Each handler is a plain field, not an event. Assigning a new delegate replaces the old one,
  /// unless the assigning code combines delegates itself before storing them.
  /// </summary>
  public global::RTE.__StructorEvents_MovedModelEventHandler m_MovedModelDelegate;
  public global::RTE.__StructorEvents_MovingModelEventHandler m_MovingModelDelegate;
  public global::RTE.__StructorEvents_MovedCodeEventHandler m_MovedCodeDelegate;
  public global::RTE.__StructorEvents_MovingCodeEventHandler m_MovingCodeDelegate;
  public global::RTE.__StructorEvents_RekindedModelEventHandler m_RekindedModelDelegate;
  public global::RTE.__StructorEvents_RekindingModelEventHandler m_RekindingModelDelegate;
  public global::RTE.__StructorEvents_RekindedCodeEventHandler m_RekindedCodeDelegate;
  public global::RTE.__StructorEvents_RekindingCodeEventHandler m_RekindingCodeDelegate;
  public global::RTE.__StructorEvents_DeletedModelEventHandler m_DeletedModelDelegate;
  public global::RTE.__StructorEvents_DeletingModelEventHandler m_DeletingModelDelegate;
  public global::RTE.__StructorEvents_DeletedCodeEventHandler m_DeletedCodeDelegate;
  public global::RTE.__StructorEvents_DeletingCodeEventHandler m_DeletingCodeDelegate;
  public global::RTE.__StructorEvents_CreatedModelEventHandler m_CreatedModelDelegate;
  public global::RTE.__StructorEvents_CreatingModelEventHandler m_CreatingModelDelegate;
  public global::RTE.__StructorEvents_CreatedCodeEventHandler m_CreatedCodeDelegate;
  public global::RTE.__StructorEvents_CreatingCodeEventHandler m_CreatingCodeDelegate;
  public global::RTE.__StructorEvents_GettingStructorEventHandler m_GettingStructorDelegate;
  /// <summary>
  /// Starts at 0 from the constructor. No method in this class reads or changes it, so it holds
  /// whatever value other code stores.
  /// </summary>
  public int m_dwCookie;

  //
  // __StructorEvents Members
  //

  public void MovedModel(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c) {
    // With no handler attached, b and c return to the caller unchanged.
    if ((m_MovedModelDelegate != null)) {
      this.m_MovedModelDelegate(a, ref b, ref c);
      return;
    }
  }

  /// <summary>
  /// The Moving, Rekinding, Deleting and Creating variants add a ref bool d that only the handler
  /// can change. The sink itself never writes d, so with no handler it keeps the caller's value.
  /// </summary>
  public void MovingModel(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c, ref bool d) {
    if ((m_MovingModelDelegate != null)) {
      this.m_MovingModelDelegate(a, ref b, ref c, ref d);
      return;
    }
  }

  public void MovedCode(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c) {
    if ((m_MovedCodeDelegate != null)) {
      this.m_MovedCodeDelegate(a, ref b, ref c);
      return;
    }
  }

  public void MovingCode(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c, ref bool d) {
    if ((m_MovingCodeDelegate != null)) {
      this.m_MovingCodeDelegate(a, ref b, ref c, ref d);
      return;
    }
  }

  /// <summary>
  /// Same forwarding as MovedModel: a null field turns the notification into a no-op.
  /// </summary>
  public void RekindedModel(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c) {
    if ((m_RekindedModelDelegate != null)) {
      this.m_RekindedModelDelegate(a, ref b, ref c);
      return;
    }
  }

  public void RekindingModel(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c, ref bool d) {
    if ((m_RekindingModelDelegate != null)) {
      this.m_RekindingModelDelegate(a, ref b, ref c, ref d);
      return;
    }
  }

  public void RekindedCode(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c) {
    if ((m_RekindedCodeDelegate != null)) {
      this.m_RekindedCodeDelegate(a, ref b, ref c);
      return;
    }
  }

  public void RekindingCode(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c, ref bool d) {
    if ((m_RekindingCodeDelegate != null)) {
      this.m_RekindingCodeDelegate(a, ref b, ref c, ref d);
      return;
    }
  }

  /// <summary>
  /// A handler may overwrite the int b and the rteSyncStatus c, and the caller sees those new
  /// values after the call returns.
  /// </summary>
  public void DeletedModel(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c) {
    if ((m_DeletedModelDelegate != null)) {
      this.m_DeletedModelDelegate(a, ref b, ref c);
      return;
    }
  }

  public void DeletingModel(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c, ref bool d) {
    if ((m_DeletingModelDelegate != null)) {
      this.m_DeletingModelDelegate(a, ref b, ref c, ref d);
      return;
    }
  }

  public void DeletedCode(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c) {
    if ((m_DeletedCodeDelegate != null)) {
      this.m_DeletedCodeDelegate(a, ref b, ref c);
      return;
    }
  }

  public void DeletingCode(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c, ref bool d) {
    if ((m_DeletingCodeDelegate != null)) {
      this.m_DeletingCodeDelegate(a, ref b, ref c, ref d);
      return;
    }
  }

  /// <summary>
  /// Created and Creating, like the other pairs, differ only by the extra bool passed to the
  /// Creating form.
  /// </summary>
  public void CreatedModel(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c) {
    if ((m_CreatedModelDelegate != null)) {
      this.m_CreatedModelDelegate(a, ref b, ref c);
      return;
    }
  }

  public void CreatingModel(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c, ref bool d) {
    if ((m_CreatingModelDelegate != null)) {
      this.m_CreatingModelDelegate(a, ref b, ref c, ref d);
      return;
    }
  }

  public void CreatedCode(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c) {
    if ((m_CreatedCodeDelegate != null)) {
      this.m_CreatedCodeDelegate(a, ref b, ref c);
      return;
    }
  }

  public void CreatingCode(ISyncPair a, ref int b, ref global::RTE.rteSyncStatus c, ref bool d) {
    if ((m_CreatingCodeDelegate != null)) {
      this.m_CreatingCodeDelegate(a, ref b, ref c, ref d);
      return;
    }
  }

  /// <summary>
  /// GettingStructor is the one method with a different shape: an rteStructorOperation, an
  /// IStructor, an int and a bool, all by ref. A handler can replace c with another IStructor
  /// reference or with null, and the caller receives that reference.
  /// </summary>
  public void GettingStructor(ISyncPair a, ref global::RTE.rteStructorOperation b, ref global::RTE.IStructor c, ref int d, ref bool e) {
    if ((m_GettingStructorDelegate != null)) {
      this.m_GettingStructorDelegate(a, ref b, ref c, ref d, ref e);
      return;
    }
  }

  /// <summary>
  /// Being internal, the constructor can only be called from inside this assembly. The explicit
  /// null and zero assignments repeat the defaults the runtime already gives fields, so removing
  /// them would change nothing.
  /// </summary>
  internal __StructorEvents_SinkHelper() {
    this.m_dwCookie = 0;
    this.m_MovedModelDelegate = null;
    this.m_MovingModelDelegate = null;
    this.m_MovedCodeDelegate = null;
    this.m_MovingCodeDelegate = null;
    this.m_RekindedModelDelegate = null;
    this.m_RekindingModelDelegate = null;
    this.m_RekindedCodeDelegate = null;
    this.m_RekindingCodeDelegate = null;
    this.m_DeletedModelDelegate = null;
    this.m_DeletingModelDelegate = null;
    this.m_DeletedCodeDelegate = null;
    this.m_DeletingCodeDelegate = null;
    this.m_CreatedModelDelegate = null;
    this.m_CreatingModelDelegate = null;
    this.m_CreatedCodeDelegate = null;
    this.m_CreatingCodeDelegate = null;
    this.m_GettingStructorDelegate = null;
  }
}
