namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	// Constants used in TextManager implementation
	internal enum OperationType {Insert, InsertAndAdjust, Erase, Move, Export, MoveAndAdjust}

}
