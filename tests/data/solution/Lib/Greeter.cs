namespace Acme.Lib
{
    public class Greeter { }
}
