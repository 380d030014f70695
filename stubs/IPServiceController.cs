// Stand-in for the iPod's mounting service: the device is the raw image IPOD_IMAGE on drive IPOD_DRIVE.
using System;
using System.IO;

public class IPServiceController
{
    public bool Initialise()
    {
        return File.Exists(Environment.GetEnvironmentVariable("IPOD_IMAGE"));
    }

    public string Mount()
    {
        return Environment.GetEnvironmentVariable("IPOD_DRIVE");
    }

    public void UnMount()
    {
    }
}
