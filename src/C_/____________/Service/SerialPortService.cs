/*
 * Owns one SerialPort instance and releases it when the service is disposed.
 */
using System;
using System.IO.Ports;

namespace TELVEVAN.Service
{
    public class SerialPortService : IDisposable
    {
        private readonly SerialPort _serialPort = new SerialPort();

        /// <summary>
        /// 释放串口
        /// </summary>
        public void Dispose()
        {
            _serialPort.Dispose();
        }
    }
}
