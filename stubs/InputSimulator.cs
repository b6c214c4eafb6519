// Stand-in for the InputSimulator package (WindowsInput), which NuGet here does not serve:
// speaker.cs only creates one.
namespace WindowsInput
{
    public class InputSimulator
    {
    }
}
