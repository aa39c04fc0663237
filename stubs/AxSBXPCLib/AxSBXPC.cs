namespace AxSBXPCLib
{
    public class AxSBXPC : System.Windows.Forms.Control
    {
    }
}
