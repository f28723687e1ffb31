/*
 * Carries one received datagram from the receive loop to the parser: the buffer, how many of its
 * bytes were filled, and the sender endpoint.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    sealed class MessageParams
    {
        private readonly byte[] _bytes;
        private readonly int _number;
        private readonly IPEndPoint _sender;

        public MessageParams(byte[] bytes, int number, EndPoint sender)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }

            if (sender == null)
            {
                throw new ArgumentNullException("sender");
            }

            _bytes = bytes;
            _number = number;
            // The cast needs an IPEndPoint, so any other EndPoint type throws InvalidCastException
            // here.
            _sender = (IPEndPoint)sender;
        }

        public byte[] Bytes
        {
            get { return _bytes; }
        }

        public IPEndPoint Sender
        {
            get { return _sender; }
        }

        public int Number
        {
            get { return _number; }
        }
    }
}
