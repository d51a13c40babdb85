// Part of the gateway stand-in: the simulated DALI bus behind the gateway. Control gear answer the
// two-byte frames (IEC 62386 commands: queries, configuration, memory banks, addressing, device
// types 6 and 8); the input devices (multi-controllers, sensors, panels, the PS) answer the
// three-byte frames from their registers and paged memory. Every answer is computed from this
// model as the commands change it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DaliGateway
{
    public class Gear
    {
        public int Random;
        public int Short = 255;
        public byte Type = 6, Version = 1, PhysicalMin = 1, Max = 254, Min = 1, PowerOn = 254, SystemFailure = 254;
        public byte FadeTime, FadeRate = 7, Level, Curve;
        public int Groups;
        public byte[] Scenes = Enumerable.Repeat((byte)255, 16).ToArray();
        public byte[][] Banks = { new byte[256], new byte[256], new byte[256] };
        // Colour temperature in mirek for type 8: actual, power-on, system failure, scenes.
        public int Tc = 250, PowerOnTc = 250, SystemFailureTc = 250;
        public int[] SceneTc = Enumerable.Repeat(0xFFFF, 16).ToArray();
        public int TemporaryTc = 0xFFFF, ReportTc = 250;
        public bool Initialised, Withdrawn, WriteEnabled;

        public Gear(int random, int shortAddress, byte type, string name, int firmwareMajor, int firmwareMinor)
        {
            Random = random;
            Short = shortAddress;
            Type = type;
            Banks[0][0] = 0x1A;
            Banks[0][2] = 2;
            Banks[0][9] = (byte)firmwareMajor;
            Banks[0][10] = (byte)firmwareMinor;
            Banks[2][0] = 0x40;
            Name = name;
        }

        /// <summary>
        /// The name in memory bank 2: its length at offset 4, 255 less the length at 5, then
        /// UTF-16 from offset 6 with the high byte first.
        /// </summary>
        public string Name
        {
            get
            {
                int length = Banks[2][4];
                return Banks[2][5] + length == 255 ? Encoding.BigEndianUnicode.GetString(Banks[2], 6, length) : "";
            }
            set
            {
                byte[] text = Encoding.BigEndianUnicode.GetBytes(value);
                Banks[2][4] = (byte)text.Length;
                Banks[2][5] = (byte)(255 - text.Length);
                Array.Copy(text, 0, Banks[2], 6, text.Length);
            }
        }
    }

    /// <summary>
    /// A device on the three-byte frames: a multi-controller, a sensor, a panel or the PS.
    /// </summary>
    public class InputDevice
    {
        public int Id;
        public int Address;
        public byte Type;
        public byte[] Registers = new byte[256];
        public byte[,] Memory = new byte[256, 256];
        // A combined panel keeps its button data apart from its screen settings: the value a
        // session writes at page 0 item 9 picks the buttons (the panel type code) or the screen
        // (0). Items 6 to 9 of page 0 open, close and pick, and stand in both; the button
        // sound, night light and pilot lamp (the buttons' page 0 items 0 to 2) are kept in the
        // system settings, page 8 items 0 to 2.
        public byte[,] ButtonMemory = new byte[256, 256];
        public bool Buttons;
        public int Page, Index;

        public ref byte Cell(int page, int index)
        {
            if (Type != 0x88 || !Buttons || (page == 0 && index >= 6))
            {
                return ref Memory[page, index];
            }
            if (page == 0 && index < 3)
            {
                return ref Memory[8, index];
            }
            return ref ButtonMemory[page, index];
        }

        public InputDevice(int id, int address, byte type, byte version)
        {
            Id = id;
            Address = address;
            Type = type;
            Registers[6] = type;
            Registers[14] = version;
        }

        public bool IsSensor
        {
            get { return Type >= 0x83 && Type <= 0x85; }
        }
    }

    public class Bus
    {
        public readonly List<Gear> Gears = new List<Gear>();
        public readonly List<InputDevice> Devices = new List<InputDevice>();
        private readonly Random random;
        private int dtr0, dtr1, dtr2, search = 0xFFFFFF, enabledType = -1;
        // The colour report chosen when type 8 is enabled (DTR0 0xE2 colour temperature, 0xF0
        // colour type), from the gear whose level was queried last.
        private int colourReport;
        private Gear reporting;
        // The gateway's button search: on between frames 27 and 26; the last pressed device, and
        // the answer to query 5 (1 once pressed, the new address once programmed).
        private bool buttonMode;
        private InputDevice pressed;
        private byte pressAnswer;

        public Bus(Random random)
        {
            this.random = random;
        }

        public int NewRandomAddress()
        {
            return random.Next(1, 0xFFFFFF);
        }

        /// <summary>
        /// Four addressed gear (one of type 8) and one without a short address; a button and a
        /// rotary multi-controller and one without an address; two sensors; an LCD86, an
        /// 86-button panel, a combined panel and the PS.
        /// </summary>
        public static Bus CreateDefault(Random random)
        {
            Bus bus = new Bus(random);
            Gear hall = new Gear(bus.NewRandomAddress(), 0, 6, "Hall", 2, 1) { Level = 254, Groups = 0x0001, Max = 250, Min = 10, FadeTime = 3 };
            hall.Scenes[0] = 200;
            hall.Scenes[1] = 100;
            Gear kitchen = new Gear(bus.NewRandomAddress(), 1, 6, "Kitchen", 2, 1) { Level = 100, Groups = 0x0003, PowerOn = 180 };
            kitchen.Scenes[0] = 150;
            Gear desk = new Gear(bus.NewRandomAddress(), 2, 8, "Desk", 2, 3) { Level = 120, Groups = 0x0004, PowerOnTc = 370, SystemFailureTc = 200 };
            desk.Scenes[2] = 80;
            desk.SceneTc[2] = 300;
            Gear corridor = new Gear(bus.NewRandomAddress(), 5, 6, "", 1, 0) { SystemFailure = 100 };
            bus.Gears.AddRange(new[] { hall, kitchen, desk, corridor });
            bus.Gears.Add(new Gear(bus.NewRandomAddress(), 255, 6, "", 2, 0));

            InputDevice button = new InputDevice(1, 1, 0x81, 3);
            button.Registers[155] = 1;
            button.Registers[162] = 1;
            button.Registers[136] = 0x23;   // A, B and the A-B time
            button.Registers[140] = 0x83;   // group 1, DALI command
            button.Registers[141] = 0x05;
            button.Registers[142] = 0x00;
            button.Registers[151] = 3;
            InputDevice rotary = new InputDevice(2, 2, 0x82, 2);
            rotary.Registers[162] = 1;
            rotary.Registers[136] = 0x01;
            rotary.Registers[0x8C] = 0xFF;
            rotary.Registers[0x8D] = 0x05;
            bus.Devices.AddRange(new[] { button, rotary, new InputDevice(3, -1, 0x81, 3) });

            InputDevice sensor = new InputDevice(4, 113, 0x83, 1);
            sensor.Registers[0x88] = 3;
            sensor.Memory[6, 0] = 0x03;     // events 0 and 1 enabled
            sensor.Memory[7, 0] = 0x04;     // event 2 masked
            InputDevice openSensor = new InputDevice(5, 114, 0x84, 1);
            openSensor.Memory[0x10, 0] = 0x01;
            bus.Devices.AddRange(new[] { sensor, openSensor });
            bus.Devices.Add(new InputDevice(6, 144, 0x86, 1));
            InputDevice button86 = new InputDevice(7, 176, 0x87, 1);
            button86.Memory[0, 8] = 3;      // the 4-button panel
            bus.Devices.Add(button86);
            bus.Devices.Add(new InputDevice(8, 0, 0x00, 1));
            InputDevice lcdButton86 = new InputDevice(9, 208, 0x88, 1);
            lcdButton86.Memory[0, 8] = 5;   // 4 buttons and a knob
            bus.Devices.Add(lcdButton86);
            return bus;
        }

        public string Describe()
        {
            lock (this)
            {
                StringBuilder text = new StringBuilder();
                foreach (Gear gear in Gears)
                {
                    text.AppendLine(string.Format("gear short {0} random {1:X6} type {2} level {3} groups {4:X4} name '{5}'", gear.Short == 255 ? "-" : gear.Short.ToString(), gear.Random, gear.Type, gear.Level, gear.Groups, gear.Name));
                }
                foreach (InputDevice device in Devices)
                {
                    text.AppendLine(string.Format("id {0} address {1} type {2:X2}", device.Id, device.Address < 0 ? "-" : device.Address.ToString(), device.Type));
                }
                return text.ToString();
            }
        }

        /// <summary>
        /// A button press on the device with this id; the gateway reports it while in button mode.
        /// </summary>
        public bool Press(int id)
        {
            lock (this)
            {
                InputDevice device = Devices.FirstOrDefault(d => d.Id == id);
                if (device == null || !buttonMode)
                {
                    return false;
                }
                pressed = device;
                pressAnswer = 1;
                return true;
            }
        }

        private static byte[] Answer(List<byte> answers)
        {
            if (answers.Count == 0)
            {
                return new byte[] { 1, 0 };
            }
            return new byte[] { (byte)(answers.Count == 1 ? 2 : 3), answers[0] };
        }

        /// <summary>
        /// A two-byte frame: a special command, or a command to an address, group or broadcast.
        /// </summary>
        public byte[] Send(byte address, byte command)
        {
            lock (this)
            {
                List<byte> answers = new List<byte>();
                int type = enabledType;
                enabledType = -1;
                bool special = address >= 0xA1 && address <= 0xCB && (address & 1) == 1;
                // Any instruction on the bus ends every gear's write-enabled state, but for the
                // DTR0-2 settings, WRITE MEMORY LOCATION and the DTR queries; ENABLE WRITE MEMORY then
                // enables the gear it addresses.
                bool keepsWriteEnabled = special
                    ? address == 0xA3 || address == 0xC3 || address == 0xC5 || address == 0xC7
                    : (address & 1) == 1 && (command == 0x98 || command == 0x9C || command == 0x9D);
                if (!keepsWriteEnabled)
                {
                    Gears.ForEach(g => g.WriteEnabled = false);
                }
                if (special)
                {
                    Special(address, command, answers);
                }
                else
                {
                    foreach (Gear gear in Gears.Where(g => Addressed(g, address)).ToList())
                    {
                        if ((address & 1) == 0)
                        {
                            if (command != 0xFF)
                            {
                                gear.Level = command;
                            }
                        }
                        else
                        {
                            Command(gear, command, type, answers);
                        }
                    }
                }
                return Answer(answers);
            }
        }

        private static bool Addressed(Gear gear, byte address)
        {
            if (address >= 0xFE)
            {
                return true;
            }
            if ((address & 0x80) == 0)
            {
                return gear.Short == (address >> 1);
            }
            return address < 0xA0 && (gear.Groups & (1 << ((address >> 1) & 0x0F))) != 0;
        }

        private Gear Selected()
        {
            return Gears.FirstOrDefault(g => g.Initialised && g.Random == search);
        }

        private void Special(byte address, byte data, List<byte> answers)
        {
            Gear selected;
            switch (address)
            {
                case 0xA1:
                    Gears.ForEach(g => { g.Initialised = false; g.Withdrawn = false; });
                    break;
                case 0xA3:
                    dtr0 = data;
                    break;
                case 0xA5:
                    foreach (Gear gear in Gears.Where(g => data == 0 || (data == 0xFF && g.Short == 255) || ((data & 1) == 1 && g.Short == data >> 1)))
                    {
                        gear.Initialised = true;
                        gear.Withdrawn = false;
                    }
                    break;
                case 0xA7:
                    Gears.Where(g => g.Initialised).ToList().ForEach(g => g.Random = NewRandomAddress());
                    break;
                case 0xA9:
                    answers.AddRange(Gears.Where(g => g.Initialised && !g.Withdrawn && g.Random <= search).Select(g => (byte)0xFF));
                    break;
                case 0xAB:
                    Gears.Where(g => g.Initialised && g.Random == search).ToList().ForEach(g => g.Withdrawn = true);
                    break;
                case 0xB1:
                    search = (search & 0x00FFFF) | (data << 16);
                    break;
                case 0xB3:
                    search = (search & 0xFF00FF) | (data << 8);
                    break;
                case 0xB5:
                    search = (search & 0xFFFF00) | data;
                    break;
                case 0xB7:
                    selected = Selected();
                    if (selected != null)
                    {
                        selected.Short = data == 0xFF ? 255 : (data >> 1) & 0x3F;
                    }
                    break;
                case 0xB9:
                    answers.AddRange(Gears.Where(g => g.Initialised && g.Short == ((data >> 1) & 0x3F)).Select(g => (byte)0xFF));
                    break;
                case 0xBB:
                    selected = Selected();
                    if (selected != null)
                    {
                        answers.Add(selected.Short == 255 ? (byte)0xFF : (byte)((selected.Short << 1) | 1));
                    }
                    break;
                case 0xC1:
                    enabledType = data;
                    if (data == 8 && (dtr0 == 0xE2 || dtr0 == 0xF0))
                    {
                        colourReport = dtr0;
                        if (dtr0 == 0xE2 && reporting != null)
                        {
                            // The colour temperature is loaded into DTR1 (high) and DTR0 (low).
                            dtr1 = reporting.ReportTc >> 8;
                            dtr0 = reporting.ReportTc & 0xFF;
                        }
                    }
                    break;
                case 0xC3:
                    dtr1 = data;
                    break;
                case 0xC5:
                    dtr2 = data;
                    break;
                case 0xC7:
                    foreach (Gear gear in Gears.Where(g => g.WriteEnabled))
                    {
                        if (dtr1 > 0 && dtr1 < gear.Banks.Length && dtr0 > 2)
                        {
                            gear.Banks[dtr1][dtr0] = data;
                            answers.Add(data);
                        }
                    }
                    dtr0 = (dtr0 + 1) & 0xFF;
                    break;
            }
        }

        private void Command(Gear gear, byte command, int type, List<byte> answers)
        {
            if (type == 6 && gear.Type == 6 && command >= 0xE0)
            {
                if (command == 0xE3)
                {
                    gear.Curve = (byte)dtr0;
                }
                else if (command == 0xEE)
                {
                    answers.Add(gear.Curve);
                }
                return;
            }
            if (type == 8 && (gear.Type == 8 || gear.Type == 0xFF) && command >= 0xE0)
            {
                if (command == 0xE7)
                {
                    gear.TemporaryTc = (dtr1 << 8) | dtr0;
                }
                else if (command == 0xE2 && gear.TemporaryTc != 0xFFFF)
                {
                    gear.Tc = gear.TemporaryTc;
                }
                else if (command == 0xFA)
                {
                    // QUERY COLOUR VALUE answers the high byte of the colour temperature, or the
                    // colour type (2, Tc) for report 0xF0.
                    answers.Add(colourReport == 0xE2 ? (byte)(gear.ReportTc >> 8) : (byte)0x02);
                }
                return;
            }
            if (command >= 0x10 && command <= 0x1F)
            {
                int scene = command & 0x0F;
                if (gear.Scenes[scene] != 255)
                {
                    gear.Level = gear.Scenes[scene];
                }
                if (gear.SceneTc[scene] != 0xFFFF)
                {
                    gear.Tc = gear.SceneTc[scene];
                }
                return;
            }
            if (command >= 0x40 && command <= 0x4F)
            {
                gear.Scenes[command & 0x0F] = (byte)dtr0;
                gear.SceneTc[command & 0x0F] = StoreTc(gear, gear.SceneTc[command & 0x0F]);
                return;
            }
            if (command >= 0x50 && command <= 0x5F)
            {
                gear.Scenes[command & 0x0F] = 255;
                return;
            }
            if (command >= 0x60 && command <= 0x7F)
            {
                int bit = 1 << (command & 0x0F);
                gear.Groups = command < 0x70 ? gear.Groups | bit : gear.Groups & ~bit;
                return;
            }
            if (command == 0xA3 || command == 0xA4 || (command >= 0xB0 && command <= 0xBF))
            {
                reporting = gear;
            }
            if (command >= 0xB0 && command <= 0xBF)
            {
                gear.ReportTc = gear.SceneTc[command & 0x0F];
                answers.Add(gear.Scenes[command & 0x0F]);
                return;
            }
            switch (command)
            {
                case 0x00: gear.Level = 0; break;
                case 0x05: gear.Level = gear.Max; break;
                case 0x06: gear.Level = gear.Min; break;
                case 0x21: dtr0 = gear.Level; break;
                case 0x2A: gear.Max = (byte)dtr0; break;
                case 0x2B: gear.Min = (byte)dtr0; break;
                case 0x2C: gear.SystemFailure = (byte)dtr0; gear.SystemFailureTc = StoreTc(gear, gear.SystemFailureTc); break;
                case 0x2D: gear.PowerOn = (byte)dtr0; gear.PowerOnTc = StoreTc(gear, gear.PowerOnTc); break;
                case 0x2E: gear.FadeTime = (byte)(dtr0 & 0x0F); break;
                case 0x2F: gear.FadeRate = (byte)(dtr0 & 0x0F); break;
                case 0x80: gear.Short = dtr0 == 0xFF ? 255 : (dtr0 >> 1) & 0x3F; break;
                case 0x81: gear.WriteEnabled = true; break;
                case 0x91: answers.Add(0xFF); break;
                case 0x93: if (gear.Level > 0) answers.Add(0xFF); break;
                case 0x96: if (gear.Short == 255) answers.Add(0xFF); break;
                case 0x97: answers.Add(gear.Version); break;
                case 0x98: answers.Add((byte)dtr0); break;
                case 0x99: answers.Add(gear.Type); break;
                case 0x9A: answers.Add(gear.PhysicalMin); break;
                case 0x9C: answers.Add((byte)dtr1); break;
                case 0x9D: answers.Add((byte)dtr2); break;
                case 0xA0: answers.Add(gear.Level); break;
                case 0xA1: answers.Add(gear.Max); break;
                case 0xA2: answers.Add(gear.Min); break;
                case 0xA3: gear.ReportTc = gear.PowerOnTc; answers.Add(gear.PowerOn); break;
                case 0xA4: gear.ReportTc = gear.SystemFailureTc; answers.Add(gear.SystemFailure); break;
                case 0xA5: answers.Add((byte)((gear.FadeTime << 4) | gear.FadeRate)); break;
                case 0xC0: answers.Add((byte)(gear.Groups & 0xFF)); break;
                case 0xC1: answers.Add((byte)(gear.Groups >> 8)); break;
                case 0xC2: answers.Add((byte)(gear.Random >> 16)); break;
                case 0xC3: answers.Add((byte)(gear.Random >> 8)); break;
                case 0xC4: answers.Add((byte)gear.Random); break;
                case 0xC5:
                    // READ MEMORY LOCATION: the byte at DTR1/DTR0; DTR0 moves on and DTR2 holds
                    // the next byte.
                    if (dtr1 < gear.Banks.Length)
                    {
                        answers.Add(gear.Banks[dtr1][dtr0]);
                        dtr0 = (dtr0 + 1) & 0xFF;
                        dtr2 = gear.Banks[dtr1][dtr0];
                    }
                    break;
            }
        }

        /// <summary>
        /// A level stored by a type 8 gear takes the temporary colour temperature with it.
        /// </summary>
        private static int StoreTc(Gear gear, int stored)
        {
            return gear.TemporaryTc != 0xFFFF && (gear.Type == 8 || gear.Type == 0xFF) ? gear.TemporaryTc : stored;
        }

        /// <summary>
        /// A three-byte frame: to the gateway (0xFF), to all sensors of a type (0x83-0x85), or to
        /// the input device at that address. Status 2 acknowledges a device, 1 means none there.
        /// </summary>
        public byte[] Send(byte address, byte command1, byte command2)
        {
            lock (this)
            {
                if (address == 0xFF)
                {
                    return new byte[] { 2, Gateway(command1, command2) };
                }
                if (address >= 0x83 && address <= 0x85)
                {
                    Devices.Where(d => d.Type == address && d.Address > 0).ToList().ForEach(d => Device(d, command1, command2));
                    return new byte[] { 2, 0 };
                }
                InputDevice device = Devices.FirstOrDefault(d => d.Address == address);
                if (device == null)
                {
                    return new byte[] { 1, 0 };
                }
                return new byte[] { 2, Device(device, command1, command2) };
            }
        }

        private byte Gateway(byte command1, byte command2)
        {
            switch (command1)
            {
                case 27:
                    buttonMode = true;
                    pressed = null;
                    pressAnswer = 0;
                    break;
                case 37:
                    pressed = null;
                    pressAnswer = 0;
                    break;
                case 26:
                    buttonMode = false;
                    break;
                case 0:
                    if (command2 == 5)
                    {
                        return pressAnswer;
                    }
                    if (command2 == 161)
                    {
                        return (byte)(pressed != null ? 1 : 0);
                    }
                    break;
                case 36:
                    return (byte)(pressed != null && pressed.Address == command2 ? 1 : 0);
                case 34:
                    if (pressed != null)
                    {
                        pressed.Address = command2;
                        pressAnswer = command2;
                    }
                    break;
            }
            return 0;
        }

        private byte Device(InputDevice device, byte command1, byte command2)
        {
            switch (command1)
            {
                case 0x00:
                    return device.Registers[command2];
                case 0x24:
                    return (byte)(device.Address == command2 ? 1 : 0);
                case 0x02:
                    device.Page = command2;
                    return 0;
                case 0x03:
                    device.Index = command2;
                    return 0;
                case 0x04:
                    device.Cell(device.Page, device.Index) = command2;
                    if (device.Page == 0 && device.Index == 9)
                    {
                        device.Buttons = command2 != 0;
                    }
                    return 0;
                case 0x05:
                    return device.Cell(device.Page, command2);
            }
            if (device.IsSensor && command1 == 0x86)
            {
                device.Registers[0x88] = command2;
            }
            else if ((device.Type == 0x81 || device.Type == 0x82) && command1 >= 0x84 && command1 <= 0x9E)
            {
                // A controller setting is read back at its write code + 4; the A-B time at
                // 0x97, and the rotary's 0x99-0x9D at + 3.
                int register = command1 == 0x96 ? 0x97 : device.Type == 0x82 && command1 >= 0x99 && command1 <= 0x9D ? command1 + 3 : command1 + 4;
                device.Registers[register] = command2;
            }
            return 0;
        }
    }
}
