/*
 * Saves a DaliParameter project to a folder of JSON files and loads it back, copying members
 * between the in-memory structs and the serializable contract types by reflection. Save turns each
 * section into its contract with To, keeps only records flagged as assigned and writes one file
 * per section. Load reads each file, copies every record into the array slot its address picks,
 * and sets the assigned flag itself. Key normalises member names on both sides so CopyInto can
 * pair them, and Convert bridges type differences, recursing into arrays, dictionaries and nested
 * records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;

namespace DaliSystem
{
    /// <summary>
    /// A project on disk: a folder of JSON files, one per data contract (Project.json, Name.json,
    /// and a list of records each for gear, controllers, sensors, the PS and the three panel kinds).
    /// Members are matched by name, without case and underscores, through the renames below; enums
    /// travel as numbers, STATE as a bool and times as text. A record present means an assigned
    /// device.
    /// </summary>
    public static class DaliProjectFile
    {
        // DaliParameter's spelling (without underscores, upper case) -> the contracts' spelling.
        private static readonly Dictionary<string, string> renames = new Dictionary<string, string>
        {
            { "SHORTADDRESS", "ADDRESS" }, { "DEVICENAME", "NAME" }, { "DEVICETYPE", "TYPE" }, { "DEVICEVERSION", "VERSION" },
            { "PHYSICALMINLEVER", "PHYSICALMINLEVEL" }, { "POWERONLEVER", "POWERONLEVEL" },
            { "COMA", "COMMANDA" }, { "COMB", "COMMANDB" }, { "COMC", "COMMANDC" }, { "COMD", "COMMANDD" }, { "COME", "COMMANDE" },
            { "DTAB", "DELAYAB" }, { "DTCD", "DELAYCD" }, { "DTE", "DELAYE" },
        };

        /// <summary>
        /// Builds the matching key: strips underscores, upper-cases, collapses numbered group and
        /// scene members, then applies renames. For example "Scene_Value_12" becomes
        /// "SCENEVALUE12", matches SCENEVALUE followed by a digit and yields "SCENE12";
        /// "SceneColorTc3" yields "SCENECOLOR3". The digit test keeps a bare "SCENEVALUE" from
        /// being shortened.
        /// </summary>
        private static string Key(string name)
        {
            string key = name.Replace("_", "").ToUpperInvariant();
            foreach (string prefix in new[] { "GROUPVALUE", "SCENEVALUE", "SCENECOLORTC" })
            {
                if (key.StartsWith(prefix) && key.Length > prefix.Length && char.IsDigit(key[prefix.Length]))
                {
                    return prefix.Replace("VALUE", "").Replace("TC", "") + key.Substring(prefix.Length);
                }
            }
            // Renames apply only when no numbered prefix matched; unlisted keys pass through
            // unchanged, so both sides must already agree on them.
            return renames.ContainsKey(key) ? renames[key] : key;
        }

        /// <summary>
        /// Public instance fields plus public properties without index parameters, so indexers
        /// never take part in matching.
        /// </summary>
        private static IEnumerable<MemberInfo> Members(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Instance).Cast<MemberInfo>()
                .Concat(type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0));
        }

        private static Type TypeOf(MemberInfo member)
        {
            // Only fields and properties reach here, because Members yields nothing else.
            return member is FieldInfo ? ((FieldInfo)member).FieldType : ((PropertyInfo)member).PropertyType;
        }

        /// <summary>
        /// Copies the members of source whose keys pass the filter into target, which is returned
        /// (boxed, for a struct).
        /// </summary>
        private static object CopyInto(object source, object target, Func<string, bool> filter)
        {
            // When two source members normalise to the same key, the later one overwrites the
            // entry and wins.
            Dictionary<string, MemberInfo> sources = new Dictionary<string, MemberInfo>();
            foreach (MemberInfo member in Members(source.GetType()))
            {
                sources[Key(member.Name)] = member;
            }
            foreach (MemberInfo member in Members(target.GetType()))
            {
                MemberInfo from;
                PropertyInfo property = member as PropertyInfo;
                // Read-only properties, target members with no source counterpart and keys
                // rejected by the filter are skipped, so the target keeps its existing value for
                // them.
                if ((property != null && !property.CanWrite) || !sources.TryGetValue(Key(member.Name), out from) || !filter(Key(member.Name)))
                {
                    continue;
                }
                object value = from is FieldInfo ? ((FieldInfo)from).GetValue(source) : ((PropertyInfo)from).GetValue(source, null);
                value = Convert(value, TypeOf(member));
                // For a struct, SetValue changes the boxed copy held in target, so callers must
                // use the returned object rather than their own variable.
                if (member is FieldInfo)
                {
                    ((FieldInfo)member).SetValue(target, value);
                }
                else
                {
                    property.SetValue(target, value, null);
                }
            }
            return target;
        }

        /// <summary>
        /// Branch order matters: the enum and bool cases run before the primitive case, so an enum
        /// target gets Enum.ToObject rather than ChangeType. A null stays null whatever the target
        /// type.
        /// </summary>
        private static object Convert(object value, Type type)
        {
            if (value == null)
            {
                return null;
            }
            if (type.IsEnum)
            {
                // A bool source maps to 0 or 1, so a stored true becomes the enum member whose
                // value is 1.
                return Enum.ToObject(type, value is bool ? ((bool)value ? 1 : 0) : System.Convert.ToInt64(value));
            }
            if (type == typeof(bool) && value is Enum)
            {
                // Any non-zero enum value becomes true; for example, value 2 gives true.
                return System.Convert.ToInt64(value) != 0;
            }
            if (type == typeof(string) && value is DateTime)
            {
                // The round-trip "o" format keeps the kind and full precision, so the DateTime
                // branch below parses it back to the same value.
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            }
            if (type == typeof(DateTime) && value is string)
            {
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
            if (type.IsPrimitive || type == typeof(string))
            {
                // Enums bound for a number or a string go through Int64 first, so an enum of value
                // 3 becomes "3", not its member name.
                return System.Convert.ChangeType(value is Enum ? System.Convert.ToInt64(value) : value, type, CultureInfo.InvariantCulture);
            }
            if (type.IsArray)
            {
                // The copy has the source's length, and each element is converted to the target's
                // element type.
                Array items = (Array)value;
                Array copy = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++)
                {
                    copy.SetValue(Convert(items.GetValue(i), type.GetElementType()), i);
                }
                return copy;
            }
            if (value is IDictionary)
            {
                // The target must be a generic dictionary with a parameterless constructor; its
                // two type arguments drive the key and value conversion.
                Type[] kinds = type.GetGenericArguments();
                IDictionary copy = (IDictionary)Activator.CreateInstance(type);
                foreach (DictionaryEntry entry in (IDictionary)value)
                {
                    copy.Add(Convert(entry.Key, kinds[0]), Convert(entry.Value, kinds[1]));
                }
                return copy;
            }
            // Anything else counts as a nested record: a fresh target instance is filled with no
            // filter, so the target type needs a parameterless constructor or must be a struct.
            return CopyInto(value, Activator.CreateInstance(type), key => true);
        }

        private static T To<T>(object source)
        {
            return (T)Convert(source, typeof(T));
        }

        private static void Write<T>(string folder, string name, T data)
        {
            // File.Create replaces any existing file of the same name.
            using (FileStream stream = File.Create(Path.Combine(folder, name + ".json")))
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, data);
            }
        }

        private static T Read<T>(string folder, string name)
        {
            // File.OpenRead throws FileNotFoundException when the file is absent; this is how Load
            // fails on a folder without a project.
            using (FileStream stream = File.OpenRead(Path.Combine(folder, name + ".json")))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }

        public static void Save(DaliParameter project, string folder)
        {
            // Creates the folder when it is missing; other files already in it are left untouched.
            Directory.CreateDirectory(folder);
            Write(folder, "Project", To<DaliProjectJson>(project.daliPROJECT));
            Write(folder, "Name", To<DaliNameJson>(project.daliNAME));
            // Each assigned gear starts as the daliECG conversion and then takes only the
            // SCENECOLOR members from ECG_Special at the same index, so ECG_Special's other
            // members cannot overwrite the ones just converted.
            Write(folder, "Gear", Enumerable.Range(0, 64).Where(i => project.daliECG[i].ADDRESS_ASSIGNED)
                .Select(i => (DaliGearJson)CopyInto(project.ECG_Special[i], To<DaliGearJson>(project.daliECG[i]), key => key.StartsWith("SCENECOLOR"))).ToList());
            // The slot index is not stored; on load each record's address has to recover it.
            Write(folder, "Mc", project.daliMC.Where(m => m.ADDRESS_ASSIGNED).Select(m => To<DaliMcJson>(m)).ToList());
            Write(folder, "Sensor", project.daliSensor.Where(s => s.ADDRESS_ASSIGNED).Select(s => To<DaliSensorJson>(s)).ToList());
            Write(folder, "Ps", project.daliPs.Where(p => p.ASSIGNED).Select(p => To<DaliPsJson>(p)).ToList());
            Write(folder, "Lcd86", project.daliLCD86.Where(p => p.addressAssigned).Select(p => To<DaliLcd86Json>(p)).ToList());
            Write(folder, "Button86", project.daliButton86.Where(p => p.AddressAssigned).Select(p => To<DaliButton86Json>(p)).ToList());
            Write(folder, "LcdButton86", project.daliLcdButton86.Where(p => p.AddressAssigned).Select(p => To<DaliLcdButton86Json>(p)).ToList());
        }

        /// <summary>
        /// Reads a project folder into a new DaliParameter; throws when the folder holds no project.
        /// </summary>
        public static DaliParameter Load(string folder)
        {
            DaliParameter project = new DaliParameter();
            // Project and Name are read first, so a missing file throws before any device is
            // loaded.
            project.daliPROJECT = To<DaliParameter.daliPROJECT_t>(Read<DaliProjectJson>(folder, "Project"));
            project.daliNAME = To<DaliParameter.daliNAME_t>(Read<DaliNameJson>(folder, "Name"));
            foreach (DaliGearJson gear in Read<List<DaliGearJson>>(folder, "Gear"))
            {
                // The gear address is used as the slot index directly, so it must be 0-63. The
                // copy starts from the slot's current struct, so members absent from the JSON keep
                // their defaults.
                project.daliECG[gear.Address] = (DaliParameter.daliECG_t)CopyInto(gear, project.daliECG[gear.Address], key => true);
                project.daliECG[gear.Address].ADDRESS_ASSIGNED = true;
                // The same record is copied a second time into ECG_Special, this time taking only
                // its SCENECOLOR members.
                project.ECG_Special[gear.Address] = (DaliParameter.daliECG_special)CopyInto(gear, project.ECG_Special[gear.Address], key => key.StartsWith("SCENECOLOR"));
            }
            foreach (DaliMcJson mc in Read<List<DaliMcJson>>(folder, "Mc"))
            {
                project.daliMC[mc.Address] = (DaliParameter.daliMC_t)CopyInto(mc, project.daliMC[mc.Address], key => true);
                project.daliMC[mc.Address].ADDRESS_ASSIGNED = true;
            }
            foreach (DaliSensorJson sensor in Read<List<DaliSensorJson>>(folder, "Sensor"))
            {
                // Sensor addresses above 64 are shifted down by 64, so 70 goes to slot 6; lower
                // addresses are used as they are.
                int index = sensor.ADDRESS > 64 ? sensor.ADDRESS - 64 : sensor.ADDRESS;
                project.daliSensor[index] = (DaliParameter.daliSensor_t)CopyInto(sensor, project.daliSensor[index], key => true);
                project.daliSensor[index].ADDRESS_ASSIGNED = true;
            }
            foreach (DaliPsJson ps in Read<List<DaliPsJson>>(folder, "Ps"))
            {
                // Power supplies are placed by Id rather than by address.
                project.daliPs[ps.Id] = (DaliParameter.daliPs_t)CopyInto(ps, project.daliPs[ps.Id], key => true);
                project.daliPs[ps.Id].ASSIGNED = true;
            }
            foreach (DaliLcd86Json panel in Read<List<DaliLcd86Json>>(folder, "Lcd86"))
            {
                // Panel slots are the address minus a fixed base: 143 for LCD86, 175 for Button86
                // and 207 for LcdButton86. Address 143 lands in slot 0 and 150 in slot 7.
                project.daliLCD86[panel.Address - 143] = (bradavan_LCD86_DataType.LCD86)CopyInto(panel, project.daliLCD86[panel.Address - 143], key => true);
                project.daliLCD86[panel.Address - 143].addressAssigned = true;
            }
            foreach (DaliButton86Json panel in Read<List<DaliButton86Json>>(folder, "Button86"))
            {
                project.daliButton86[panel.Address - 175] = (bradavan_PanelButton86_DataType.PANEL_BUTTON86)CopyInto(panel, project.daliButton86[panel.Address - 175], key => true);
                project.daliButton86[panel.Address - 175].AddressAssigned = true;
            }
            foreach (DaliLcdButton86Json panel in Read<List<DaliLcdButton86Json>>(folder, "LcdButton86"))
            {
                project.daliLcdButton86[panel.Address - 207] = (bradavan_PanelButton86_DataType.PANEL_BUTTON86LCD86)CopyInto(panel, project.daliLcdButton86[panel.Address - 207], key => true);
                project.daliLcdButton86[panel.Address - 207].AddressAssigned = true;
            }
            return project;
        }
    }
}
