' Shapes of a drawing.
Option Strict On

Imports System.Collections
Imports Sizes = Acme.Units.Measures
Imports System.Xml

<Assembly: CLSCompliant(True)>

Namespace Drawing

    ' What a shape is.
    Public Enum Kind As Byte
        Round = 1
        Square ' four sides
    End Enum

    Public Interface IShape
        Inherits IComparable
        ReadOnly Property Area() As Double
        Event Moved(ByVal dx As Integer)
    End Interface

    Public Delegate Function Filter(ByVal s As IShape) As Boolean

    <Serializable()> _
    Public MustInherit Class Shape
        Implements IShape

        Private _x, _y As Integer
        Protected Names() As String = New String() {"a", "b"}
        Private WithEvents _timer As System.Timers.Timer
        Public Const Sides As Integer = 0, Corners As Integer = 0

        Public Event Moved(ByVal dx As Integer) Implements IShape.Moved
        Private Declare Auto Function GetTickCount Lib "kernel32" () As Integer

        Public Sub New()
            MyBase.New()
        End Sub

        Public MustOverride ReadOnly Property Area() As Double Implements IShape.Area

        Default Public Property Item(ByVal index As Integer, Optional ByVal last As Boolean = False) As String
            Get
                Return Names(index)
            End Get
            Set(ByVal Value As String)
                Names(index) = Value
            End Set
        End Property

        Public Function CompareTo(ByVal other As Object) As Integer Implements IComparable.CompareTo
            Dim grid(,) As Integer = New Integer(1, 1) {}
            Select Case Area - DirectCast(other, Shape).Area
                Case Is < 0 : Return -1
                Case Else
                    If TypeOf other Is Shape Then Exit Function
            End Select
            Return String.Compare(Names(0), _
                Names(1), ignoreCase:=True)
        End Function

        Private Sub OnTick(ByVal sender As Object, ByVal e As EventArgs) Handles _timer.Elapsed
#Region "moving"
            _x += 1 : _y += 1
            RaiseEvent Moved(1)
#End Region
        End Sub

        Public Class Corner
            Public At As Sizes.Length
        End Class
    End Class

#If DEBUG Then
    Public Class Circle
#Else
    Public Class Disc
#End If
        Inherits Shape
        Public Radius As Double
        Public Overrides ReadOnly Property Area() As Double
            Get
                Return Math.PI * Radius ^ 2
            End Get
        End Property
    End Class

End Namespace
