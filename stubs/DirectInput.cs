// Stand-in for DirectInput: the attached devices are the lines of the file that DIRECTINPUT_DEVICES names.
namespace Microsoft.DirectX.DirectInput
{
	using System;
	using System.Collections.Generic;
	using System.IO;

	public enum DeviceObjectTypeFlags { All }

	public class DeviceInstance
	{
		/// <summary>
		/// Fresh GUID each enumeration, unlike DirectInput, which keeps a device's instance GUID
		/// fixed.
		/// </summary>
		public Guid InstanceGuid = Guid.NewGuid();
	}

	public class DeviceList : List<DeviceInstance> { }

	public class DeviceObjectInstance
	{
		public string Name;
		public int Dimension, Offset, Flags, CollectionNumber, Exponent;
	}

	public class DeviceObjectList : List<DeviceObjectInstance> { }

	public class Manager
	{
		internal static Dictionary<Guid, string> Lines = new Dictionary<Guid, string>();

		public static DeviceList Devices
		{
			get
			{
				DeviceList devices = new DeviceList();
				foreach (string line in File.ReadAllLines(Environment.GetEnvironmentVariable("DIRECTINPUT_DEVICES")))
				{
					DeviceInstance di = new DeviceInstance();
					Lines[di.InstanceGuid] = line;
					devices.Add(di);
				}
				return devices;
			}
		}
	}

	public class Device : IDisposable
	{
		string line;

		public Device(Guid guid)
		{
			line = Manager.Lines[guid];
		}

		public DeviceObjectList GetObjects(DeviceObjectTypeFlags flags)
		{
			DeviceObjectList objects = new DeviceObjectList();
			// Ignores flags and returns all objects, whereas DirectInput returns only those
			// matching the flags.
			foreach (string text in line.Split(';', StringSplitOptions.RemoveEmptyEntries))
			{
				string[] fields = text.Split(',');
				DeviceObjectInstance obj = new DeviceObjectInstance();
				obj.Name = fields[0];
				obj.Dimension = int.Parse(fields[1]);
				obj.Offset = int.Parse(fields[2]);
				obj.Flags = int.Parse(fields[3]);
				obj.CollectionNumber = int.Parse(fields[4]);
				obj.Exponent = int.Parse(fields[5]);
				objects.Add(obj);
			}
			return objects;
		}

		public void Dispose() { }
	}
}
