/*
 * Static holder that gives global access to one serial port service.
 */
namespace TELVEVAN.Service
{
    public static class ServiceContainer
    {
        public static SerialPortService SerialService { get; set; }
    }
}
