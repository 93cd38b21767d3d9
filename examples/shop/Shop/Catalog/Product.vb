Namespace Catalog
    Public Class Product
        Public Name As String
    End Class
End Namespace
