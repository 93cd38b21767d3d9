Public Class Invoice
End Class
