/*
 * Holds the program's shared static settings and starts the application as a single instance. It
 * also turns numeric device and sensor codes into display text and turns them back into command
 * bytes. Parameter keeps connection settings, two DaliParameter models, grids of per-row read
 * flags, and file paths, all as public static fields that any form can change. Main takes a named
 * mutex before it opens Form_Main. Output is stateless apart from reading Parameter.daliParameter
 * in OutputGearName. Its encode and decode methods come in matching pairs, and its grid helpers
 * build DataTables that ExportToExcel writes as tab-separated text.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Threading;

namespace DaliSystem
{
	/// <summary>
	/// Process-wide state kept in public static fields, so a value written by one form is seen by
	/// every other reader until it is overwritten. Nothing here resets it between uses.
	/// </summary>
	public static class Parameter
	{
		public static string AppName = "TALNOLIX-BUS";
		/// <summary>
		/// daliParameter and daliParameter_File are two separately constructed instances, so a
		/// change made through one never shows up in the other.
		/// </summary>
		public static DaliParameter daliParameter = new DaliParameter();
		public static DaliParameter daliParameter_File = new DaliParameter();
		public static string language = "Chinese";
		public static string ConnectType = "Virtual";
		public static string IP = "";
		public static string Port = "";
		public static string Version = "";
		/// <summary>
		/// Each flag grid starts all false. The first dimension of 65 allows row indexes 0 to 64,
		/// and the second dimension sets how many flags each row holds.
		/// </summary>
		public static bool[,] sceneRead = new bool[65, 16];
		public static bool[,] sceneCTRead = new bool[65, 16];
		public static bool[,] groupRead = new bool[65, 2];
		public static bool[,] GearparameterRead = new bool[65, 16];
		/// <summary>
		/// This grid has 113 rows, indexed 0 to 112, unlike the 65-row grids above it.
		/// </summary>
		public static bool[,] MCparameterRead = new bool[113, 13];
		public static bool[,] SensorparameterRead = new bool[65, 17];
		public static bool Received = true;
		public static bool CheckSensors = true;
		public static bool CheckMC = true;
		public static bool Check = true;
		public static bool PS_ASSIGNED = false;
		public static string Path = "";
		/// <summary>
		/// These paths are built once, when the class is first used, from the executable's startup
		/// folder. They are not rebuilt if that folder changes.
		/// </summary>
		public static string CADPath1 = Application.StartupPath + "\\files\\DefaultView.wmf";
		public static string CADPath2 = Application.StartupPath + "\\files\\DefaultView.dxf";
		public static string COM = "COM3";
		public static bool[,] LCD86parameterRead = new bool[33, 39];
		public static bool CheckLCD86 = true;
		public static string PushCurtainPath = Application.StartupPath + "\\files\\PushCurtain.png";
		public static string ShutterPath = Application.StartupPath + "\\files\\Shutter.png";
		public static string Button2Path = Application.StartupPath + "\\files\\Button2.png";
		public static string Button3Path = Application.StartupPath + "\\files\\Button3.png";
		public static string Button4Path = Application.StartupPath + "\\files\\Button4.png";
		public static string Button4Roaste1Path = Application.StartupPath + "\\files\\Button4Rotate1.png";
		public static string Button6Path = Application.StartupPath + "\\files\\Button6.png";
		public static bool[,] Button86parameterRead = new bool[33, 1];
		/// <summary>
		/// The width is 39 + 1 = 40, read from the two grids above. Static initializers run in text
		/// order, so both of those fields must stay declared above this one, or GetLength would be
		/// called on null and type initialization would fail.
		/// </summary>
		public static bool[,] LCDButton86parameterRead = new bool[33, LCD86parameterRead.GetLength(1) + Button86parameterRead.GetLength(1)];
		public static bool CheckLcdButton86 = true;
		public static bool CheckButton86 = true;
	}
	
	static class Program
	{
		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main()
		{
			// A named mutex is visible to every process in the session, so a second copy of the
			// program finds the same object under the same name.
			System.Threading.Mutex mutex = new System.Threading.Mutex(false,"OnePorcess.exe");
			// Waits up to 100 ms for ownership. If another running instance holds the mutex, the
			// wait fails and this copy shows an error and returns before any window is created.
			if (!mutex.WaitOne(100, false))
			{
				// The message text is the product name surrounded by Chinese text. ProductName is
				// used for both the text and the caption.
				System.Windows.Forms.MessageBox.Show("程序" + System.Windows.Forms.Application.ProductName + "已经运行！", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form_Main());
			// Keeps the mutex referenced until Application.Run returns, so the garbage collector
			// cannot finalize it while the main form is open and let a second instance start.
			GC.KeepAlive(mutex);
		}
	}
	
	static class Output
	{
		#region OutputGearString
		/// <summary>
		/// Maps a gear type code to a long English description. Only codes 0 to 10, 20 and 255 have
		/// entries, and every other byte gives "Unknown". OutputGearType below covers the same
		/// codes with short labels.
		/// </summary>
		public static string getDaliGearTypeString(byte type)
		{
			string outputstring = "";
            switch (type)
            {
                case 0: outputstring = "Fluorescent lamp"; break;
                case 1: outputstring = "Self-contained emergency lighting"; break;
                case 2: outputstring = "Discharge lamp"; break;
                case 3: outputstring = "Low voltage halogen lamp"; break;
                case 4: outputstring = "Supply Voltage controller for incandescent lamp"; break;
                case 5: outputstring = "Conversion from digital into DC volatge"; break;
                case 6: outputstring = "LED module"; break;
                case 7: outputstring = "Switching function"; break;
                case 8: outputstring = "Colour control"; break;
                case 9: outputstring = "Sequencer"; break;
                case 10: outputstring = "Optical control"; break;
                case 20: outputstring = "Electric curtain"; break;
                case 255: outputstring = "Multi"; break;
                default: outputstring = "Unknown"; break;
            }
			return outputstring;
		}
		/// <summary>
		/// Short form of the same code table, used by OutputGearName to build a default label.
		/// Unlisted codes again give "Unknown".
		/// </summary>
		public static string OutputGearType(byte type)
		{
			string outputstring = "";
			switch (type)
			{
				case 0: outputstring = "FLuo"; break;
				case 1: outputstring = "Emer"; break;
				case 2: outputstring = "Disc"; break;
				case 3: outputstring = "Halo"; break;
				case 4: outputstring = "Pcut"; break;
				case 5: outputstring = "Conv"; break;
				case 6: outputstring = "LED"; break;
				case 7: outputstring = "SW"; break;
				case 8: outputstring = "Colr"; break;
				case 9: outputstring = "Seq"; break;
				case 10: outputstring = "OC"; break;
                case 20: outputstring = "Curt"; break;
				case 255: outputstring = "Multi"; break;
				default: outputstring = "Unknown"; break;
			}
			return outputstring;
		}
		public static string OutputGearName(byte address)
		{
			string value = "";
			// address indexes daliECG directly with no range check, so it must be a valid index
			// into that array. A non-empty DEVICE_NAME wins. Otherwise the label is the short type
			// plus the address written as tens digit then units digit: if SHORT_ADDRESS is an
			// integer 7 and the type is 6, the result is "LED[07]".
			if (Parameter.daliParameter.daliECG[address].DEVICE_NAME != "")
				value = Parameter.daliParameter.daliECG[address].DEVICE_NAME;
			else
				value = OutputGearType(Parameter.daliParameter.daliECG[address].DEVICE_TYPE) + "[" + Parameter.daliParameter.daliECG[address].SHORT_ADDRESS / 10 + Parameter.daliParameter.daliECG[address].SHORT_ADDRESS % 10 + "]";
			return value;
		}
		#endregion
		#region SensorString
		/// <summary>
		/// Reads the {kind, number, flag} array that getSensorTarget produces. Kind 1 gives "Group
		/// n" and kind 2 gives "Address n". Kind 0, or any other kind, gives "All", because that is
		/// the starting value.
		/// </summary>
		public static string getSensorTarget_S(int[] DaliResponse)
		{
			string outputvalue = "All";
			if (DaliResponse[0] == 0)
				outputvalue = "All";
			else if (DaliResponse[0] == 1)
				outputvalue = "Group " + DaliResponse[1];
			else if (DaliResponse[0] == 2)
				outputvalue = "Address " + DaliResponse[1];
			return outputvalue;
		}
		/// <summary>
		/// Gets a {kind, number} pair from DaliClass.getSensor_scene_target and abbreviates it to
		/// "All", "G5" or "A5". A kind outside 0 to 2 returns an empty string, unlike
		/// getSensorTarget_S, which falls back to "All".
		/// </summary>
		public static string getDeviceTarget_S(DaliParameter dalicalss, byte address, byte scene)
		{
			string outputvalue = "";
			int[] values = DaliClass.getSensor_scene_target(scene, address);
			if (values[0] == 0)
				outputvalue = "All";
			else if (values[0] == 1)
				outputvalue = "G" + values[1].ToString();
			else if (values[0] == 2)
				outputvalue = "A" + values[1].ToString();
			return outputvalue;
		}
		/// <summary>
		/// time picks one of three lookup tables ("AB", "CD" or "E"). Any other selector returns an
		/// empty string, and an index outside the chosen table returns the text "null".
		/// </summary>
		public static string getDeviceTime_S(DaliParameter daliClass, byte address, string time, int DaliResponse)
		{
			string outputvalue = "";
			if (time.Equals("AB"))
			{
				switch (DaliResponse)
				{
					case 0: outputvalue = "5s"; break;
					case 1: outputvalue = "15s"; break;
					case 2: outputvalue = "30s"; break;
					case 3: outputvalue = "60s"; break;
					case 4: outputvalue = "90s"; break;
					case 5: outputvalue = "120s"; break;
					case 6: outputvalue = "180s"; break;
					case 7: outputvalue = "240s"; break;
					default: outputvalue = "null"; break;
				}
			}
			else if (time.Equals("CD"))
			{
				// The "CD" table depends on the module at address in daliClass.daliMC. If either
				// COM_A or COM_B is not -1, index 2 reads "2.00s" from a six-entry table. If both
				// are -1, index 2 reads "0.50s" from an eight-entry table.
				if (daliClass.daliMC[address].COM_A != -1 || daliClass.daliMC[address].COM_B != -1)
				{
					switch (DaliResponse)
					{
						case 0: outputvalue = "0.50s"; break;
						case 1: outputvalue = "1.00s"; break;
						case 2: outputvalue = "2.00s"; break;
						case 3: outputvalue = "3.00s"; break;
						case 4: outputvalue = "4.00s"; break;
						case 5: outputvalue = "5.00s"; break;
						default: outputvalue = "null"; break;
					}
				}
				else
				{
					switch (DaliResponse)
					{
						case 0: outputvalue = "0.10s"; break;
						case 1: outputvalue = "0.25s"; break;
						case 2: outputvalue = "0.50s"; break;
						case 3: outputvalue = "1.00s"; break;
						case 4: outputvalue = "2.00s"; break;
						case 5: outputvalue = "3.00s"; break;
						case 6: outputvalue = "4.00s"; break;
						case 7: outputvalue = "5.00s"; break;
						default: outputvalue = "null"; break;
					}
				}
			}
			else if (time.Equals("E"))
			{
				switch (DaliResponse)
				{
					case 0: outputvalue = "2s"; break;
					case 1: outputvalue = "3s"; break;
					case 2: outputvalue = "4s"; break;
					case 3: outputvalue = "5s"; break;
					case 4: outputvalue = "6s"; break;
					case 5: outputvalue = "7s"; break;
					case 6: outputvalue = "8s"; break;
					case 7: outputvalue = "9s"; break;
					case 8: outputvalue = "10s"; break;
					default: outputvalue = "null"; break;
				}
			}
			return outputvalue;
		}
		/// <summary>
		/// Turns a time index 0 to 9 into seconds text. An index outside that range keeps the
		/// starting "5s" rather than "null". CheckSensorTime encodes the same index and
		/// getSensorTime decodes it again.
		/// </summary>
		public static string getSensorTime_S(int DaliResponse)
		{
			string outputvalue = "5s";
			switch (DaliResponse)
			{
				case 0: outputvalue = "5s"; break;
				case 1: outputvalue = "10s"; break;
				case 2: outputvalue = "15s"; break;
				case 3: outputvalue = "20s"; break;
				case 4: outputvalue = "25s"; break;
				case 5: outputvalue = "30s"; break;
				case 6: outputvalue = "40s"; break;
				case 7: outputvalue = "50s"; break;
				case 8: outputvalue = "60s"; break;
				case 9: outputvalue = "120s"; break;
			}
			return outputvalue;
		}
		/// <summary>
		/// With com "E", indexes 0 to 15 name the store-as-scene actions. Any other com selects the
		/// 28-entry action list. Its entries 0 to 25 match getSensorCommand_S in order, and 26 and
		/// 27 add Warm and Cool.
		/// </summary>
		public static string getDeviceCommand_S(string com, int DaliResponse)
		{
			string outputvalue = "null";
			if (com.Equals("E"))
			{
				switch (DaliResponse)
				{
					case 0: outputvalue = "Store the DTR as Scene 0"; break;
					case 1: outputvalue = "Store the DTR as Scene 1"; break;
					case 2: outputvalue = "Store the DTR as Scene 2"; break;
					case 3: outputvalue = "Store the DTR as Scene 3"; break;
					case 4: outputvalue = "Store the DTR as Scene 4"; break;
					case 5: outputvalue = "Store the DTR as Scene 5"; break;
					case 6: outputvalue = "Store the DTR as Scene 6"; break;
					case 7: outputvalue = "Store the DTR as Scene 7"; break;
					case 8: outputvalue = "Store the DTR as Scene 8"; break;
					case 9: outputvalue = "Store the DTR as Scene 9"; break;
					case 10: outputvalue = "Store the DTR as Scene 10"; break;
					case 11: outputvalue = "Store the DTR as Scene 11"; break;
					case 12: outputvalue = "Store the DTR as Scene 12"; break;
					case 13: outputvalue = "Store the DTR as Scene 13"; break;
					case 14: outputvalue = "Store the DTR as Scene 14"; break;
					case 15: outputvalue = "Store the DTR as Scene 15"; break;
					default: outputvalue = "null"; break;
				}
			}
			else
			{
				switch (DaliResponse)
				{
					case 0: outputvalue = "Off"; break;
					case 1: outputvalue = "Intensity(DAP) "; break;
					case 2: outputvalue = "Recall max"; break;
					case 3: outputvalue = "Recall min"; break;
					case 4: outputvalue = "Go to Scene 0"; break;
					case 5: outputvalue = "Go to Scene 1"; break;
					case 6: outputvalue = "Go to Scene 2"; break;
					case 7: outputvalue = "Go to Scene 3"; break;
					case 8: outputvalue = "Go to Scene 4"; break;
					case 9: outputvalue = "Go to Scene 5"; break;
					case 10: outputvalue = "Go to Scene 6"; break;
					case 11: outputvalue = "Go to Scene 7"; break;
					case 12: outputvalue = "Go to Scene 8"; break;
					case 13: outputvalue = "Go to Scene 9"; break;
					case 14: outputvalue = "Go to Scene 10"; break;
					case 15: outputvalue = "Go to Scene 11"; break;
					case 16: outputvalue = "Go to Scene 12"; break;
					case 17: outputvalue = "Go to Scene 13"; break;
					case 18: outputvalue = "Go to Scene 14"; break;
					case 19: outputvalue = "Go to Scene 15"; break;
					case 20: outputvalue = "Step down and off"; break;
					case 21: outputvalue = "On and Step up"; break;
					case 22: outputvalue = "Up"; break;
					case 23: outputvalue = "Down"; break;
					case 24: outputvalue = "Step down"; break;
					case 25: outputvalue = "Step up"; break;
					case 26: outputvalue = "Warm"; break;
					case 27: outputvalue = "Cool"; break;
					default: outputvalue = "null"; break;
				}
			}
			return outputvalue;
		}
		/// <summary>
		/// Builds a combined label from two independent lookups joined by "/". For example (5, 1)
		/// gives "Go to Scene 1/Color Temperature", and an unknown index on either side shows up as
		/// "null" in that half.
		/// </summary>
		public static string getDeviceCommand_S(int DaliResponse1, int DaliResponse2)
		{
			string outputvalue1 = "null";
			string outputvalue2 = "null";
			switch (DaliResponse1)
			{
				case 0: outputvalue1 = "Off"; break;
				case 1: outputvalue1 = "Intensity(DAP) "; break;
				case 2: outputvalue1 = "Recall max"; break;
				case 3: outputvalue1 = "Recall min"; break;
				case 4: outputvalue1 = "Go to Scene 0"; break;
				case 5: outputvalue1 = "Go to Scene 1"; break;
				case 6: outputvalue1 = "Go to Scene 2"; break;
				case 7: outputvalue1 = "Go to Scene 3"; break;
				case 8: outputvalue1 = "Go to Scene 4"; break;
				case 9: outputvalue1 = "Go to Scene 5"; break;
				case 10: outputvalue1 = "Go to Scene 6"; break;
				case 11: outputvalue1 = "Go to Scene 7"; break;
				case 12: outputvalue1 = "Go to Scene 8"; break;
				case 13: outputvalue1 = "Go to Scene 9"; break;
				case 14: outputvalue1 = "Go to Scene 10"; break;
				case 15: outputvalue1 = "Go to Scene 11"; break;
				case 16: outputvalue1 = "Go to Scene 12"; break;
				case 17: outputvalue1 = "Go to Scene 13"; break;
				case 18: outputvalue1 = "Go to Scene 14"; break;
				case 19: outputvalue1 = "Go to Scene 15"; break;
				// Index 20 here means MASK, whereas the single-index tables use 20 for "Step down
				// and off".
				case 20: outputvalue1 = "MASK"; break;
				default: outputvalue1 = "null"; break;
			}
			switch (DaliResponse2)
			{
				case 0: outputvalue2 = "Dimming"; break;
				case 1: outputvalue2 = "Color Temperature"; break;
				default: outputvalue2 = "null"; break;
			}
			return outputvalue1 + "/" + outputvalue2;
		}
		/// <summary>
		/// Display list whose indexes match the output of getSensorCommand(byte, 1) and the input
		/// of CheckSensorCommand. Index 1 is the intensity entry, which has no command byte of its
		/// own.
		/// </summary>
		public static string getSensorCommand_S(int DaliResponse)
		{
			string outputvalue = "null";
			switch (DaliResponse)
			{
				case 0: outputvalue = "Off"; break;
				case 1: outputvalue = "Intensity(DAP)"; break;
				case 2: outputvalue = "Recall max"; break;
				case 3: outputvalue = "Recall min"; break;
				case 4: outputvalue = "Go to Scene 0"; break;
				case 5: outputvalue = "Go to Scene 1"; break;
				case 6: outputvalue = "Go to Scene 2"; break;
				case 7: outputvalue = "Go to Scene 3"; break;
				case 8: outputvalue = "Go to Scene 4"; break;
				case 9: outputvalue = "Go to Scene 5"; break;
				case 10: outputvalue = "Go to Scene 6"; break;
				case 11: outputvalue = "Go to Scene 7"; break;
				case 12: outputvalue = "Go to Scene 8"; break;
				case 13: outputvalue = "Go to Scene 9"; break;
				case 14: outputvalue = "Go to Scene 10"; break;
				case 15: outputvalue = "Go to Scene 11"; break;
				case 16: outputvalue = "Go to Scene 12"; break;
				case 17: outputvalue = "Go to Scene 13"; break;
				case 18: outputvalue = "Go to Scene 14"; break;
				case 19: outputvalue = "Go to Scene 15"; break;
				case 20: outputvalue = "Step down and off"; break;
				case 21: outputvalue = "On and Step up"; break;
				case 22: outputvalue = "Up"; break;
				case 23: outputvalue = "Down"; break;
				case 24: outputvalue = "Step down"; break;
				case 25: outputvalue = "Step up"; break;
				default: outputvalue = "null"; break;
			}
			return outputvalue;
		}
		/// <summary>
		/// Three-entry direction lists: mode true gives the upward actions and mode false gives the
		/// downward ones, each at index 0 to 2.
		/// </summary>
		public static string getSensorCommand_S(int DaliResponse, bool mode)
		{
			string outputvalue = "null";
			if (mode)
			{
				switch (DaliResponse)
				{
					case 0: outputvalue = "Up"; break;
					case 1: outputvalue = "Step up"; break;
					case 2: outputvalue = "On and Step up"; break;
					default: outputvalue = "null"; break;
				}
			}
			else
			{
				switch (DaliResponse)
				{
					case 0: outputvalue = "Down"; break;
					case 1: outputvalue = "Step down"; break;
					case 2: outputvalue = "Step down and off"; break;
					default: outputvalue = "null"; break;
				}
			}
			return outputvalue;
		}
		#endregion
		#region CheckParameter
		/// <summary>
		/// Encodes a display index as a command byte, the inverse of getSensorCommand(byte, 1).
		/// Index 4 ("Go to Scene 0") gives 0x10, which decodes back to 4. Indexes 4 to 19 map to
		/// 0x10 plus (index − 4). Index 1 and any unlisted index fall through to 0x00, the same
		/// byte as index 0.
		/// </summary>
		public static byte CheckSensorCommand(int Command)
		{
			byte item = 0x00;
			switch (Command)
			{
				case 0: item = 0x00; break;
				case 2: item = 0x05; break;
				case 3: item = 0x06; break;
				case 4: item = 0x10; break;
				case 5: item = 0x11; break;
				case 6: item = 0x12; break;
				case 7: item = 0x13; break;
				case 8: item = 0x14; break;
				case 9: item = 0x15; break;
				case 10: item = 0x16; break;
				case 11: item = 0x17; break;
				case 12: item = 0x18; break;
				case 13: item = 0x19; break;
				case 14: item = 0x1A; break;
				case 15: item = 0x1B; break;
				case 16: item = 0x1C; break;
				case 17: item = 0x1D; break;
				case 18: item = 0x1E; break;
				case 19: item = 0x1F; break;
				case 20: item = 0x07; break;
				case 21: item = 0x08; break;
				case 22: item = 0x01; break;
				case 23: item = 0x02; break;
				case 24: item = 0x04; break;
				case 25: item = 0x03; break;
			}
			return item;
		}
		/// <summary>
		/// With mode true this matches CheckSensorCommand for indexes 0 and 2 to 19. With mode
		/// false, indexes 0, 1 and 2 give 0x01, 0x03 and 0x08, which getSensorCommand decodes as
		/// "Up", "Step up" and "On and Step up".
		/// </summary>
		public static byte CheckSensorCommand1(int Command, bool mode)
		{
			byte item = 0x00;
			if (mode)
			{
				switch (Command)
				{
					case 0: item = 0x00; break;
					case 2: item = 0x05; break;
					case 3: item = 0x06; break;
					case 4: item = 0x10; break;
					case 5: item = 0x11; break;
					case 6: item = 0x12; break;
					case 7: item = 0x13; break;
					case 8: item = 0x14; break;
					case 9: item = 0x15; break;
					case 10: item = 0x16; break;
					case 11: item = 0x17; break;
					case 12: item = 0x18; break;
					case 13: item = 0x19; break;
					case 14: item = 0x1A; break;
					case 15: item = 0x1B; break;
					case 16: item = 0x1C; break;
					case 17: item = 0x1D; break;
					case 18: item = 0x1E; break;
					case 19: item = 0x1F; break;
				}
			}
			else
			{
				switch (Command)
				{
					case 0: item = 0x01; break;
					case 1: item = 0x03; break;
					case 2: item = 0x08; break;
				}
			}
			return item;
		}
		/// <summary>
		/// Same as CheckSensorCommand1 when mode is true. With mode false, indexes 0, 1 and 2 give
		/// 0x02, 0x04 and 0x07, which getSensorCommand decodes as "Down", "Step down" and "Step
		/// down and off".
		/// </summary>
		public static byte CheckSensorCommand2(int Command, bool mode)
		{
			byte item = 0x00;
			if (mode)
			{
				switch (Command)
				{
					case 0: item = 0x00; break;
					case 2: item = 0x05; break;
					case 3: item = 0x06; break;
					case 4: item = 0x10; break;
					case 5: item = 0x11; break;
					case 6: item = 0x12; break;
					case 7: item = 0x13; break;
					case 8: item = 0x14; break;
					case 9: item = 0x15; break;
					case 10: item = 0x16; break;
					case 11: item = 0x17; break;
					case 12: item = 0x18; break;
					case 13: item = 0x19; break;
					case 14: item = 0x1A; break;
					case 15: item = 0x1B; break;
					case 16: item = 0x1C; break;
					case 17: item = 0x1D; break;
					case 18: item = 0x1E; break;
					case 19: item = 0x1F; break;
				}
			}
			else
			{
				switch (Command)
				{
					case 0: item = 0x02; break;
					case 1: item = 0x04; break;
					case 2: item = 0x07; break;
				}
			}
			return item;
		}
		/// <summary>
		/// Turns a time index into a seconds byte: index 6 gives 0x28 (40), and getSensorTime(40)
		/// returns 6. An unlisted index gives 0, which getSensorTime turns back into index 0
		/// ("5s").
		/// </summary>
		public static byte CheckSensorTime(int time)
		{
			byte item = 0x00;
			switch (time)
			{
				case 0: item = 0x05; break;
				case 1: item = 0x0A; break;
				case 2: item = 0x0F; break;
				case 3: item = 0x14; break;
				case 4: item = 0x19; break;
				case 5: item = 0x1E; break;
				case 6: item = 0x28; break;
				case 7: item = 0x32; break;
				case 8: item = 0x3C; break;
				case 9: item = 0x78; break;
			}
			return item;
		}
		/// <summary>
		/// Returns {kind, number, flag}, starting from {0, -1, 1} before the bits are examined. The
		/// byte is written as 8 binary digits, most significant first, and padded so that small
		/// values still have 8 characters.
		/// </summary>
		public static int[] getSensorTarget(byte DaliResponse)
		{
			int[] target = new int[3] { 0, -1, 1 }; ;
			string address = Convert.ToString(DaliResponse, 2).PadLeft(8, '0');
			// Top bit 0: the six middle bits are an address. For 0x0A ("00001010") this gives kind
			// 2, number 5 and flag 0.
			if (address[0].ToString().Equals("0"))
			{
				target[0] = 2;
				target[1] = Convert.ToInt32(address.Substring(1, 6), 2);
			}
			else
			{
				// Top bit 1 with all six middle bits set (0xFF) means kind 0 with number -1.
				// Otherwise the result is a group: 0x85 ("10000101") gives kind 1, number 2 and
				// flag 1.
				if (address.Substring(1, 6).Equals("111111"))
				{
					target[0] = 0;
					target[1] = -1;
				}
				else
				{
					target[0] = 1;
					target[1] = Convert.ToInt32(address.Substring(1, 6), 2);
				}
			}
			// The flag is the lowest bit of the byte.
			if (address[7].ToString().Equals("0"))
				target[2] = 0;
			else if (address[7].ToString().Equals("1"))
				target[2] = 1;
			return target;
		}
		/// <summary>
		/// For i == 1 this decodes a command byte into the display index used by
		/// getSensorCommand_S, reversing CheckSensorCommand. An unlisted byte gives 0. Any other i
		/// returns 1, the intensity index, whatever the byte is.
		/// </summary>
		public static byte getSensorCommand(byte DaliResponse, int i)
		{
			byte Command = 0;
			if (i == 1)
			{
				switch (DaliResponse)
				{
					case 0x00: Command = 0; break;
					case 0x01: Command = 22; break;
					case 0x02: Command = 23; break;
					case 0x03: Command = 25; break;
					case 0x04: Command = 24; break;
					case 0x05: Command = 2; break;
					case 0x06: Command = 3; break;
					case 0x07: Command = 20; break;
					case 0x08: Command = 21; break;
					case 0x10: Command = 4; break;
					case 0x11: Command = 5; break;
					case 0x12: Command = 6; break;
					case 0x13: Command = 7; break;
					case 0x14: Command = 8; break;
					case 0x15: Command = 9; break;
					case 0x16: Command = 10; break;
					case 0x17: Command = 11; break;
					case 0x18: Command = 12; break;
					case 0x19: Command = 13; break;
					case 0x1A: Command = 14; break;
					case 0x1B: Command = 15; break;
					case 0x1C: Command = 16; break;
					case 0x1D: Command = 17; break;
					case 0x1E: Command = 18; break;
					case 0x1F: Command = 19; break;
				}
			}
			else
			{
				Command = 1;
			}
			return Command;
		}
		/// <summary>
		/// Decodes a command byte for the direction-aware lists. The six direction bytes set mode
		/// false and share the indexes 0 to 2: 0x01 and 0x02 give 0, 0x03 and 0x04 give 1, and 0x07
		/// and 0x08 give 2. The index alone therefore does not show the direction. Every other byte
		/// leaves mode true.
		/// </summary>
		public static byte getSensorCommand(byte DaliResponse, int i, out bool mode)
		{
			byte Command = 0;
			mode = true;
			if (i == 1)
			{
				switch (DaliResponse)
				{
					case 0x00: Command = 0; break;
					case 0x01: Command = 0; mode = false; break;
					case 0x02: Command = 0; mode = false; break;
					case 0x03: Command = 1; mode = false; break;
					case 0x04: Command = 1; mode = false; break;
					case 0x05: Command = 2; break;
					case 0x06: Command = 3; break;
					case 0x07: Command = 2; mode = false; break;
					case 0x08: Command = 2; mode = false; break;
					case 0x10: Command = 4; break;
					case 0x11: Command = 5; break;
					case 0x12: Command = 6; break;
					case 0x13: Command = 7; break;
					case 0x14: Command = 8; break;
					case 0x15: Command = 9; break;
					case 0x16: Command = 10; break;
					case 0x17: Command = 11; break;
					case 0x18: Command = 12; break;
					case 0x19: Command = 13; break;
					case 0x1A: Command = 14; break;
					case 0x1B: Command = 15; break;
					case 0x1C: Command = 16; break;
					case 0x1D: Command = 17; break;
					case 0x1E: Command = 18; break;
					case 0x1F: Command = 19; break;
				}
			}
			else
			{
				Command = 1;
			}
			return Command;
		}
		/// <summary>
		/// Inverse of CheckSensorTime: it turns seconds back into an index. Any seconds value not
		/// in the table, including 0, gives index 0.
		/// </summary>
		public static byte getSensorTime(byte DaliResponse)
		{
			byte time = 0;
			switch (DaliResponse)
			{
				case 5: time = 0; break;
				case 10: time = 1; break;
				case 15: time = 2; break;
				case 20: time = 3; break;
				case 25: time = 4; break;
				case 30: time = 5; break;
				case 40: time = 6; break;
				case 50: time = 7; break;
				case 60: time = 8; break;
				case 120: time = 9; break;
			}
			return time;
		}
		/// <summary>
		/// Clamps a selection index so that any negative value, such as -1, becomes 0 and can still
		/// index a list.
		/// </summary>
		public static int CheckSelectedIndex(int index)
		{
			if (index < 0)
				return 0;
			else
				return index;
		}
		#endregion
		/// <summary>
		/// Any byte other than the five listed falls back to "Button", so an unknown device reads
		/// the same as code 0x81.
		/// </summary>
		public static string OutputDeviceType(byte type)
		{
			string outputstring = "";
			switch (type)
			{
				case 0x82: outputstring = "Rotate"; break;
				case 0x81: outputstring = "Button"; break;
				case 0x86: outputstring = "LCD86"; break;
				case 0x87: outputstring = "BUTTON86"; break;
				case 0x88: outputstring = "LCD-BUTTON86"; break;
				default: outputstring = "Button"; break;
			}
			return outputstring;
		}
		/// <summary>
		/// 0 gives 0, and 1 to 85 give 1. Above that the result is 10^((value−1)·3/253 − 1),
		/// truncated toward zero. 254 gives exactly 100. 170 gives 10^1.0039 ≈ 10.09, which becomes
		/// 10. 86 gives about 1.018, which becomes 1.
		/// </summary>
		public static int OutputValue(byte value)
		{
			if (value == 0)
				return 0;
			else if (value < 86)
				return 1;
			else
				return (int)(Math.Pow(10, ((double)value - 1) * 3 / 253 - 1));
		}
		#region Datatable
		/// <summary>
		/// Writes every table into one file as tab-separated text in the GB2312 encoding,
		/// overwriting any existing file. It returns an empty string on success, or a fixed Chinese
		/// message if anything throws. Every table passed in is disposed in the finally block
		/// whether or not the write succeeds, so callers must not use those tables afterwards.
		/// </summary>
		public static string ExportToExcel(string path, params DataTable[] datatable)
		{
			string Result = string.Empty;
			try
			{
				System.IO.StreamWriter sw = new System.IO.StreamWriter(path, false, System.Text.Encoding.GetEncoding("gb2312"));
				StringBuilder sb = new StringBuilder();
				foreach (DataTable dt in datatable)
				{
					// Each table starts with a header line of column names. Every cell, including
					// the last one on a line, is followed by a tab.
					for (int i = 0; i < dt.Columns.Count; i++)
					{
						sb.Append(dt.Columns[i].ColumnName.ToString() + "\t");
					}
					sb.Append(Environment.NewLine);

					for (int i = 0; i < dt.Rows.Count; i++)
					{
						DataRow row = dt.Rows[i];
						for (int j = 0; j < dt.Columns.Count; j++)
						{
							sb.Append(row[j].ToString() + "\t");
						}
						sb.Append(Environment.NewLine);
					}
					// The extra blank line separates one table from the next within the same file.
					sb.Append(Environment.NewLine);
				}
				sw.Write(sb.ToString());
				sw.Flush();
				sw.Close();
				sw.Dispose();
			}
			catch (Exception)
			{
				Result = "请保存或关闭可能已打开的Excel文件";
			}
			finally
			{
				foreach (DataTable dt in datatable)
					dt.Dispose();
			}
			return Result;
		}
		/// <summary>
		/// Copies the grid's header texts as column names, with "\n" removed, and each cell value
		/// as a string. Convert.ToString turns a null cell into an empty string. Two headers with
		/// the same text make Columns.Add throw. Rows.Count includes the grid's new-row placeholder
		/// when the grid shows one, and that row exports as empty strings.
		/// </summary>
		public static DataTable GetDgvToTable(DataGridView dgv)
		{
			DataTable dt = new DataTable();
			for (int i = 0; i < dgv.Columns.Count; i++)
			{
				DataColumn dc = new DataColumn(dgv.Columns[i].HeaderText.ToString().Replace("\n", ""));
				dt.Columns.Add(dc);
			}

			for (int i = 0; i < dgv.Rows.Count; i++)
			{
				DataRow dr = dt.NewRow();
				for (int j = 0; j < dgv.Columns.Count; j++)
				{
					dr[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
				}
				dt.Rows.Add(dr);
			}
			return dt;
		}
		/// <summary>
		/// Like GetDgvToTable, but header text keeps its line breaks, and a cell's non-empty
		/// ToolTipText is used instead of its value, with each "\r\n" replaced by a space.
		/// </summary>
		public static DataTable GetDgvToTable1(DataGridView dgv)
		{
			DataTable dt = new DataTable();
			for (int i = 0; i < dgv.Columns.Count; i++)
			{
				DataColumn dc = new DataColumn(dgv.Columns[i].HeaderText.ToString());
				dt.Columns.Add(dc);
			}

			for (int i = 0; i < dgv.Rows.Count; i++)
			{
				DataRow dr = dt.NewRow();
				for (int j = 0; j < dgv.Columns.Count; j++)
				{
					if (dgv.Rows[i].Cells[j].ToolTipText != null && dgv.Rows[i].Cells[j].ToolTipText != "")
					{
						dr[j] = Convert.ToString(dgv.Rows[i].Cells[j].ToolTipText.Replace("\r\n", " "));
					}
					else
						dr[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
				}
				dt.Rows.Add(dr);
			}
			return dt;
		}
		#endregion
	}
}
