// Stand-in for the IDE (can't be had here), the part that 001's services reach: the automation
// objects that packages hand out by name (DTE.GetObject), here the modelling tool's application object.
namespace Host
{
    using System;

    public partial class Ide
    {
        public object GetObject(string Name)
        {
            if (Name == "Rose") return host.ModelServer.App;
            throw new ArgumentException("no automation object named " + Name);
        }
    }
}
