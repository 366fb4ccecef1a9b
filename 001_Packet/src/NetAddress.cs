/*
 * Holds an IP string and a port number together as one serializable address.
 */
using System;
using UnityEngine;
[Serializable]
public class NetAddress
{
    public string ip;
    public short port;

    public NetAddress()
    {
    }
}
