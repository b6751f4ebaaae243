// Stand-in for the recognition engine (a COM server that cannot be had here), written from the
// project's own calls, with only the members the project calls. This file holds the scanner
// support: one TWAIN source, "Stand-in scanner", whose scan copies the image files of the folder
// named by the environment variable REMOTESCANNING_SCANNER_FOLDER into the scan folder.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CREngine;

namespace EngineStandIn
{
    internal sealed class StandInScanManager : IScanManager
    {
        /// <summary>A new list each time, as the engine enumerates the devices anew.</summary>
        public IScanSources ScanSources
        {
            get
            {
                return new StandInScanSources(new[] { new StandInScanSource() });
            }
        }
    }

    internal sealed class StandInScanSources : IScanSources
    {
        private readonly StandInScanSource[] _sources;

        public StandInScanSources(StandInScanSource[] sources)
        {
            _sources = sources;
        }

        public System.Collections.IEnumerator GetEnumerator() => _sources.GetEnumerator();
    }

    /// <summary>
    /// The scanner. A scan is synchronous on the caller's thread: every image is reported, then
    /// the end of the scan, before BeginScan returns.
    /// </summary>
    internal sealed class StandInScanSource : IScanSource, IFreMembers
    {
        public const string SourceName = "Stand-in scanner";
        public const string FolderVariable = "REMOTESCANNING_SCANNER_FOLDER";

        private static readonly string[] ImageExtensions = { ".tif", ".tiff", ".png", ".jpg", ".jpeg", ".bmp" };

        private readonly StandInScanSettings _settings = new StandInScanSettings();

        public string Name => SourceName;

        public ScanSourceApiTypeEnum ApiType => ScanSourceApiTypeEnum.SSAT_Twain;

        /// <summary>
        /// Ready. The CREngine declaration names only SSS_NotReady (0), so "ready" is the unnamed
        /// value 1.
        /// </summary>
        public ScanSourceStatusEnum Status => (ScanSourceStatusEnum)1;

        public IScanSourceCapabilities Capabilities => new StandInScanCapabilities(typeof(ScanColorModeEnum), typeof(ScanBrightnessControlEnum), typeof(ScanPaperSizeEnum));

        public ScanSourceSettings ScanSettings => _settings;

        public void BeginScan(ScanSourceUITypeEnum UserInterfaceType, string Folder, IScanCallback Callback)
        {
            if (Callback == null) throw new ArgumentNullException(nameof(Callback));
            Scan(Folder, (path) =>
            {
                bool cancel = false;
                Callback.OnImageScanned(SourceName, path, ref cancel);
                return cancel;
            }, Callback.OnScanComplete, Callback.OnError);
        }

        /// <summary>
        /// Copies the images of the scanner folder, sorted by name, into folder under new names,
        /// reporting each (onImage returns true to cancel) and then the end of the scan. With
        /// MultipleImagesEnabled off only the first image is scanned. Without a usable scanner
        /// folder only onError is called.
        /// </summary>
        private void Scan(string folder, Func<string, bool> onImage, Action onComplete, Action<string, string> onError)
        {
            string source = Environment.GetEnvironmentVariable(FolderVariable);
            string[] images = null;
            string error = null;
            if (string.IsNullOrWhiteSpace(source))
            {
                error = $"Папка сканера не задана: укажите её в переменной окружения {FolderVariable}.";
            }
            else if (!Directory.Exists(source))
            {
                error = $"Папка сканера не найдена: {source} (переменная окружения {FolderVariable}).";
            }
            else
            {
                images = Directory.GetFiles(source)
                    .Where(f => ImageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                    .OrderBy(f => Path.GetFileName(f), StringComparer.OrdinalIgnoreCase)
                    .ToArray();
                if (images.Length == 0) error = $"В папке сканера нет изображений: {source}.";
            }
            if (error != null)
            {
                onError(SourceName, error);
                return;
            }

            if (!_settings.MultipleImagesEnabled) images = images.Take(1).ToArray();
            if (string.IsNullOrEmpty(folder)) throw new ArgumentException("No folder to scan into.");
            Directory.CreateDirectory(folder);
            foreach (string image in images)
            {
                string copy = Path.Combine(folder, Guid.NewGuid().ToString("N") + Path.GetExtension(image).ToLowerInvariant());
                try
                {
                    File.Copy(image, copy);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    onError(SourceName, "Ошибка сканирования: " + ex.Message);
                    return;
                }
                if (onImage(copy)) break;
            }
            onComplete();
        }

        /// <summary>The FREngine flavour's own values of the members whose values differ by flavour.</summary>
        bool IFreMembers.TryInvoke(MethodInfo member, object[] args, out object result)
        {
            result = null;
            switch (member.Name)
            {
                case "get_Status":
                    result = Enum.Parse(member.ReturnType, "SS_Idle");
                    return true;
                case "get_Capabilities":
                    result = new StandInScanCapabilities(FreAdapter.FreType("ScanColorModeEnum"), FreAdapter.FreType("ScanBrightnessControlEnum"), FreAdapter.FreType("ScanPaperSizeEnum"));
                    return true;
                case "BeginScan":
                    var callback = (FREngine.IScanCallback)args[2];
                    if (callback == null) throw new ArgumentNullException("Callback");
                    Scan((string)args[1], (path) =>
                    {
                        bool cancel = false;
                        callback.OnImageScanned(SourceName, path, ref cancel);
                        return cancel;
                    }, callback.OnScanComplete, callback.OnError);
                    return true;
                default:
                    return false;
            }
        }
    }

    /// <summary>
    /// What the scanner can do, in the values of the flavour's own enums: black and white only,
    /// the scanner's brightness control, A4 paper.
    /// </summary>
    internal sealed class StandInScanCapabilities : IScanSourceCapabilities
    {
        public StandInScanCapabilities(Type colorModes, Type brightnessControls, Type paperSizes)
        {
            ColorModes = Value(colorModes, "SCM_BlackAndWhite");
            BrightnessControls = Value(brightnessControls, "SBC_Scanner");
            PaperSizes = new StandInIntsCollection(new[] { Value(paperSizes, "SPS_A4") });
        }

        public int ColorModes { get; }

        public int BrightnessControls { get; }

        public IIntsCollection PaperSizes { get; }

        private static int Value(Type enumType, string name) => Convert.ToInt32(Enum.Parse(enumType, name));
    }

    /// <summary>
    /// The scan settings; the enum-valued ones are kept by member name, so the two flavours' enums
    /// both fit.
    /// </summary>
    internal sealed class StandInScanSettings : ScanSourceSettings, IFreMembers
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>
        {
            { "Resolution", 300 },
            { "PaperSize", "SPS_A4" },
            { "BrightnessControl", "SBC_Scanner" },
            { "ColorMode", "SCM_BlackAndWhite" },
            { "MultipleImagesEnabled", true },
        };

        public int Resolution
        {
            get => (int)_values["Resolution"];
            set => _values["Resolution"] = value;
        }

        public bool MultipleImagesEnabled
        {
            get => (bool)_values["MultipleImagesEnabled"];
            set => _values["MultipleImagesEnabled"] = value;
        }

        public ScanPaperSizeEnum PaperSize
        {
            get => Get<ScanPaperSizeEnum>("PaperSize");
            set => _values["PaperSize"] = value.ToString();
        }

        public ScanBrightnessControlEnum BrightnessControl
        {
            get => Get<ScanBrightnessControlEnum>("BrightnessControl");
            set => _values["BrightnessControl"] = value.ToString();
        }

        public ScanColorModeEnum ColorMode
        {
            get => Get<ScanColorModeEnum>("ColorMode");
            set => _values["ColorMode"] = value.ToString();
        }

        private T Get<T>(string name) => (T)Enum.Parse(typeof(T), (string)_values[name]);

        bool IFreMembers.TryInvoke(MethodInfo member, object[] args, out object result)
        {
            result = null;
            string name = member.Name.Substring(4);
            if (!_values.ContainsKey(name)) return false;
            if (member.Name.StartsWith("set_"))
            {
                _values[name] = args[0] is Enum ? args[0].ToString() : args[0];
                return true;
            }
            object value = _values[name];
            result = member.ReturnType.IsEnum ? Enum.Parse(member.ReturnType, (string)value) : value;
            return true;
        }
    }
}
