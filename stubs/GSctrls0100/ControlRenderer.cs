// Stand-in for the GSctrls0100 industrial controls library (not served by any registry):
// the type of the controls' Renderer property. The program only ever sets it to null.
namespace GSctrls0100.IndustrialCtrls.Base
{
    public class ControlRenderer
    {
    }
}
