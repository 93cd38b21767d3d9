Public Class Order
    Public Lines As New List(Of Product)
End Class
