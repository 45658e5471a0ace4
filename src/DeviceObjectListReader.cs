namespace ReadDeviceObjectList
{
	using System;

	class DeviceObjectListReader
	{
		[STAThread]
		static void Main(string[] args)
		{
			// Manager.Devices lists the attached DirectInput devices, and each one is opened by
			// its InstanceGuid.
			Microsoft.DirectX.DirectInput.DeviceList deviceList = Microsoft.DirectX.DirectInput.Manager.Devices;

			foreach (Microsoft.DirectX.DirectInput.DeviceInstance di in deviceList)
			{
				Microsoft.DirectX.DirectInput.Device device = new Microsoft.DirectX.DirectInput.Device(di.InstanceGuid);

				// The All flag asks for every object type the device exposes.
				Microsoft.DirectX.DirectInput.DeviceObjectList objList = 
					device.GetObjects(Microsoft.DirectX.DirectInput.DeviceObjectTypeFlags.All);

				Console.WriteLine("objList.Count={0}", objList.Count);

				foreach (Microsoft.DirectX.DirectInput.DeviceObjectInstance obj in objList)
				{
					// The verbatim string keeps its line breaks and leading tabs in the printed
					// output.
					Console.WriteLine(@"object: 
						Name={0} 
						Dim={1} 
						Offset={2} 
						Flags={3}
						CollectionNumber={4},
						Exponent={5}
								",
						obj.Name,
						obj.Dimension,
						obj.Offset,
						obj.Flags,
						obj.CollectionNumber,
						obj.Exponent
						);
				}
				// The device is released before the next one is opened.
				device.Dispose();
				Console.WriteLine("=================================");
				// Waits for Enter after each device, so the output pauses between devices.
				Console.ReadLine();

			}
		}
	}
}   
