namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{

using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

/// <summary>
/// The other half of EventWriter: the event's type and the members it implements.
/// </summary>
public partial class EventWriter
{
	public void SetType(string type)
	{
		_type.Type = type;
	}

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
