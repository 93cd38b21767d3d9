' Shapes for the drawing demo.
Option Strict On
Option Explicit
Option Compare Text

Imports System
Imports System.Collections
Imports Col = System.Collections.Specialized
Imports System.Runtime.InteropServices

<Assembly: CLSCompliant(True)>
<Module: ComVisible(False)>

Namespace Drawing.Shapes

    ''' <summary>A kind of shape.</summary>
    Public Enum ShapeKind As Integer
        Circle = 1
        ' the square
        Square
        <Obsolete("use Square")> Box = Square
    End Enum

    Public Interface IShape
        Inherits IComparable, ICloneable
        ReadOnly Property Area() As Double
        Function Describe(ByVal withArea As Boolean) As String
        Sub Move(ByVal dx As Integer, ByVal dy As Integer)
        Event Moved(ByVal sender As Object, ByVal e As EventArgs)
    End Interface

    Public Delegate Function ShapeFilter(ByVal s As IShape) As Boolean
    Delegate Sub Notify()

    <Serializable()> _
    Public MustInherit Class Shape
        Implements IShape

        Private _x, _y As Integer
        Protected Friend Name As String = "shape"
        Public Shared Count As Integer
        Private _points() As Integer = {1, 2, 3}
        Private _grid(3, 4) As Double
        Private _list As New ArrayList()
        Private _table As New Hashtable(10)
        Private WithEvents _timer As System.Timers.Timer
        Public Const Pi As Double = 3.14159, E As Double = 2.71828
        Private Const Limit = 100 ' the most shapes

        Public Event Moved(ByVal sender As Object, ByVal e As EventArgs) Implements IShape.Moved
        Public Event Changed As EventHandler

        Private Declare Auto Function GetTickCount Lib "kernel32" () As Integer
        Private Declare Sub Sleep Lib "kernel32" Alias "Sleep" (ByVal ms As Integer)

        Public Sub New()
            MyBase.New()
            Count += 1
        End Sub

        Shared Sub New()
            Count = 0
        End Sub

        Public MustOverride ReadOnly Property Area() As Double Implements IShape.Area

        Public Overridable Function Describe(ByVal withArea As Boolean) As String Implements IShape.Describe
            Dim s As String = Name & " at (" & _x.ToString() & ", " & _y & ")"
            If withArea Then
                s &= " area " & Area.ToString("F2")
            End If
            Return s
        End Function

        Public Sub Move(ByVal dx As Integer, ByVal dy As Integer) Implements IShape.Move
            _x += dx : _y += dy
            RaiseEvent Moved(Me, EventArgs.Empty)
        End Sub

        Default Public Property Item(ByVal index As Integer) As Object
            Get
                Return _list(index)
            End Get
            Set(ByVal Value As Object)
                _list(index) = Value
            End Set
        End Property

        Public Function CompareTo(ByVal obj As Object) As Integer Implements IComparable.CompareTo
            Dim other As Shape = DirectCast(obj, Shape)
            Select Case True
                Case Area < other.Area
                    Return -1
                Case Area > other.Area
                    Return 1
                Case Else
                    Return 0
            End Select
        End Function

        Public Function Clone() As Object Implements ICloneable.Clone
            Return MemberwiseClone()
        End Function

        Private Sub OnTick(ByVal sender As Object, ByVal e As System.Timers.ElapsedEventArgs) Handles _timer.Elapsed
            Try
                Dim a(,) As Integer = New Integer(2, 2) {}
                ReDim Preserve _points(10)
                For Each o As Object In _list
                    Console.WriteLine(o)
                Next
                For i As Integer = 0 To 10 Step 2
                    If i Mod 3 = 0 Then Exit For
                Next i
                Do While _x < 10
                    _x += 1
                Loop
                While True
                    Exit While
                End While
                With _list
                    .Add(1)
                    .Add(New Object() {1, "a"})
                End With
                SyncLock Me
                End SyncLock
                Dim t As Type = GetType(Shape)
                If TypeOf obj Is Shape AndAlso Not obj Is Nothing Then Throw New ArgumentException("x", "y")
                AddHandler _timer.Elapsed, AddressOf OnTick
                Call Sleep(1)
                On Error GoTo 0
                Dim d As Date = #1/1/2000#
                Dim c As Char = "x"c
                Dim h As Long = &HFF + &O17 + 1.5E3 + 2D
            Catch ex As Exception When ex.Message <> ""
                Throw
            Finally
                Stop
            End Try
        End Sub
    End Class

    Public NotInheritable Class Circle
        Inherits Shape

        Public Radius As Double

        Public Overrides ReadOnly Property Area() As Double
            Get
                Return Math.PI * Radius ^ 2
            End Get
        End Property
    End Class

    Public Structure Point
        Implements IComparable
        Public X, Y As Integer
        Public Sub New(ByVal x As Integer, Optional ByVal y As Integer = 0)
            Me.X = x
            Me.Y = y
        End Sub
        Public Function CompareTo(ByVal obj As Object) As Integer Implements IComparable.CompareTo
            Return 0
        End Function
    End Structure

End Namespace

#Const VERBOSE = True
Module Program
#If DEBUG And VERBOSE Then
    Private Const Mode As String = "debug"
#ElseIf DEBUG Then
    Private Const Mode As String = "quiet debug"
#Else
    Private Const Mode As String = "release"
#End If

    Sub Main(ByVal args() As String)
#Region "body"
        Dim s As Drawing.Shapes.Shape = New Drawing.Shapes.Circle
#End Region
        Console.WriteLine(s.Describe(True))
    End Sub

    Public Function Sum(ByVal ParamArray values() As Integer) As Integer
        Dim total As Integer
        For Each v As Integer In values : total += v : Next
        Return total
    End Function
End Module
