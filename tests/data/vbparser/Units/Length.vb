Namespace Measures
    Public Structure Length
        Public Meters As Double
    End Structure
End Namespace
