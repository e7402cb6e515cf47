// Stands in for the handheld's barcode scanner and the Java side of its SDK: the classes and members the scanner
// binding (003) calls, answered in process. Class names are kept from the SDK package down (see Jvm.Norm).
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace StandIns {

	public static class ScannerDevice {

		// Puts a code in front of the scanner: the next pull of the trigger (ScanManager.StartRead) reads it once.
		public static void PresentCode (string code) { front = code; }

		static string? front;
		static bool locked, reading, buzzer;
		static JObject? led;
		static readonly List<JObject> listeners = new ();
		static readonly Dictionary<string, JObject> configs = new ();
		static readonly Dictionary<string, object?> parameters = new ();
		const string P = "scan/scanparams/";

		// The enums and their constants in ordinal order.
		static readonly Dictionary<string, string> enums = new () {
			["SdkStatus"] = "SUCCESS FAIL INVALID_PARAM NOT_PERMIT NOT_SUPPORT ALREADY_EXIST",
			["scan/DecodeResult$Result"] = "SUCCESS FAILED TIMEOUT CANCELED WARNING",
			["notification/Notification$Led"] = "DISABLE RED GREEN BLUE YELLOW CYAN MAGENTA WHITE",
			[P + "codeParams/CodabarNw7$CheckDigitType"] = "DISABLE LUHN MODULUS10_2WEIGHT MODULUS10_3WEIGHT MODULUS11 MODULUS11A MODULUS16 SEVEN_CHECK_DR",
			[P + "codeParams/CodabarNw7$ReportStartStopCode"] = "NONE UPPER_CASE LOWER_CASE",
			[P + "codeParams/Code128$DecodeType"] = "BOTH PLAIN_CODE128 GS1_128",
			[P + "codeParams/CompositeGs1_128$DecodeType"] = "CC_A_B CC_C CC_A_B_C",
			[P + "codeParams/Pdf417$DecodeType"] = "BOTH PDF417 MICRO_PDF",
			[P + "DataFormat$Encoding"] = "UTF_8 SHIFT_JIS ISO_8859_1 GB18030",
			[P + "dataformat/Trim$TrimMode"] = "DISABLE FORWARD BACKWARD",
			[P + "dataoutput/IntentOutput$DeliveryType"] = "BROADCAST START_ACTIVITY",
			[P + "dataoutput/KeyStrokeOutput$DeliveryType"] = "KEY_EVENT INPUT_CONNECTION",
			[P + "dataoutput/KeyStrokeOutput$Terminator"] = "NONE ENTER_KEY TAB_KEY CTRL_ENTER_KEY",
			[P + "scanParams/Aimer$CenterPointReading"] = "DISABLE ENABLE_WHEN_PRE_AIMER ALWAYS_ENABLE",
			[P + "scanParams/Decoder$ColorInversion"] = "BLACK_ON_WHITE WHITE_ON_BLACK AUTO",
			[P + "scanParams/Decoder$FilterSetting"] = "DISABLE EXPAND_BLACK_WEAK EXPAND_BLACK_STRONG SHRINK_BLACK_WEAK SHRINK_BLACK_STRONG NOISE_REDUCE_WEAK NOISE_REDUCE_STRONG",
			[P + "scanParams/Decoder$MirrorInversion"] = "DISABLE INVERSION rsv",
			[P + "scanParams/Decoder$ScanningLevel"] = "NORMAL HARD",
			[P + "scanParams/Trigger$TriggerMode"] = "NORMAL CONTINUOUS TRIGGER_AT_RELEASE",
			[P + "userfeedback/FeedbackParams$SoundType"] = "DISABLE BUZZER",
			[P + "userfeedback/FeedbackParams$Led"] = "DISABLE RED GREEN BLUE YELLOW CYAN MAGENTA WHITE",
		};

		// The parameter classes' fields and defaults: "new:X" is a nested object of class X, "$E.NAME" a constant of the
		// class's enum E; anything else is a boolean, an int or a string (empty when nothing follows "=").
		static readonly Dictionary<string, string> defaults = new () {
			[P + "codeParams/CodabarNw7"] = "clsiConversion=false decodeMatchCount=1 maxLength=64 minLength=1 reportCheckDigit=false shortMargin=false",
			[P + "codeParams/Code128"] = "type=$DecodeType.BOTH decodeMatchCount=1 maxLength=64 minLength=1 separatorCode=29 shortMargin=false",
			[P + "codeParams/Code39"] = "decodeMatchCount=1 fullAsciiConversion=false maxLength=64 minLength=1 reportCheckDigit=false reportStartStopCode=false shortMargin=false verifyCheckDigit=false",
			[P + "codeParams/Code93"] = "decodeMatchCount=1 maxLength=64 minLength=1 shortMargin=false",
			[P + "codeParams/CompositeGs1_128"] = "type=$DecodeType.CC_A_B_C",
			[P + "codeParams/Coop2Of5"] = "decodeMatchCount=1 maxLength=64 minLength=1 shortMargin=false",
			[P + "codeParams/Datamatrix"] = "maxLength=3116 minLength=1 rectangular=true",
			[P + "codeParams/Gs1Databar"] = "decodeMatchCount=1 gs1Databar=true gs1DatabarExpandStacked=true gs1DatabarExpandStackedMaxNumberOfRows=11 gs1DatabarExpandStackedMinNumberOfRows=1 gs1DatabarExpanded=true gs1DatabarLimited=true gs1DatabarStacked=true maxLength=74 minLength=1",
			[P + "codeParams/Industrial2Of5"] = "decodeMatchCount=1 maxLength=64 minLength=1 reportCheckDigit=false shortMargin=false verifyCheckDigit=false",
			[P + "codeParams/Itf"] = "decodeMatchCount=1 maxLength=64 minLength=1 reportCheckDigit=false shortMargin=false verifyCheckDigit=false",
			[P + "codeParams/Pdf417"] = "maxLength=2710 minLength=1 type=$DecodeType.BOTH",
			[P + "codeParams/Postal"] = "intelligentMailBarcodes=false japanPostCodes=false maxLength=64 minLength=1",
			[P + "codeParams/QrCode"] = "maxLength=7089 microQr=true minLength=1",
			[P + "codeParams/UpcEanJan"] = "addNumberSystemToUpcE=false convertEan8ToEan13=false convertUpcAToEan13=false convertUpcEToUpcA=false decodeMatchCount=1 eanJan13Support=true eanJan8Support=true enableUpcE1=false gtin14DigitsOutput=false ignoreUpcWithoutSupplemental=false shortMargin=false supplemental2=false supplemental5=false upcE0Support=true",
			[P + "CodeType"] = "codabarNw7=true code128=true code39=true code93=true compositeAb_EanUpc=true compositeAb_Gs1Databar=true composite_Gs1_128=true coop2Of5=true datamatrix=true gs1DataBar=true industrial2Of5=true itf=true pdf417=true postal=true qrCode=true upcEanJan=true",
			[P + "DataFormat"] = "characterSetEncoding=$Encoding.UTF_8 hexConversion=false prefix= prefixAimId=false suffix= trim=new:dataformat/Trim",
			[P + "dataformat/Trim"] = "length=0 startPosition=0",
			[P + "DataOutput"] = "intentOutput=new:dataoutput/IntentOutput keyStrokeOutput=new:dataoutput/KeyStrokeOutput",
			[P + "dataoutput/IntentOutput"] = "action= category= className= component= enabled=false",
			[P + "dataoutput/KeyStrokeOutput"] = "enabled=true keyEventDelay=0",
			[P + "ScanParams"] = "aimer=new:scanParams/Aimer decoder=new:scanParams/Decoder trigger=new:scanParams/Trigger",
			[P + "scanParams/Aimer"] = "aimerTimeout=3000 scanningFormat=",
			[P + "scanParams/Decoder"] = "checkCount=1 illuminationLed=true",
			[P + "scanParams/Trigger"] = "continuousMode=new:scanParams/ContinuousMode scannerTimeout=5000",
			[P + "scanParams/ContinuousMode"] = "redundancyTimeout=1000 successCodesCounter=new:scanParams/SuccessCodesCounter",
			[P + "scanParams/SuccessCodesCounter"] = "count=1 enable=false",
			[P + "UserFeedback"] = "error=new:userfeedback/FeedbackParams!error success=new:userfeedback/FeedbackParams",
			[P + "userfeedback/FeedbackParams"] = "offPeriod=0 onPeriod=100 repeatCount=1 sound=$SoundType.BUZZER soundTone=8 vibrator=false",
			[P + "userfeedback/FeedbackParams!error"] = "offPeriod=100 onPeriod=100 repeatCount=3 sound=$SoundType.BUZZER soundTone=2 vibrator=true",
		};

		internal static string[] Names (string cls) => enums.TryGetValue (cls, out var names) ? names.Split (' ') : new string [0];
		static int Ordinal (JObject? constant) => constant == null ? -1 : System.Array.IndexOf (Names (constant.Class), constant.Value);
		static JObject Status (string name) => Jvm.Const ("SdkStatus", name);
		static List<JObject?> Items (JObject list) => (List<JObject?>) list.Value!;
		static JObject List (IEnumerable<JObject?> items) => new JObject ("java/util/ArrayList", items.ToList ());

		static JObject Fill (JObject o, string key)
		{
			foreach (var item in defaults [key].Split (' ')) {
				string name = item [..item.IndexOf ('=')], v = item [(item.IndexOf ('=') + 1)..];
				o.Fields [name] = v.StartsWith ("new:") ? Fill (new JObject (P + v [4..].Split ('!') [0]), P + v [4..])
					: v.StartsWith ('$') ? Jvm.Const (o.Class + v [..v.IndexOf ('.')], v [(v.IndexOf ('.') + 1)..])
					: bool.TryParse (v, out var b) ? b : int.TryParse (v, out var i) ? i : Jvm.Str (v);
			}
			return o;
		}

		// Deep copy of a parameter object: nested objects are copied, strings and constants shared.
		static JObject Copy (JObject from, JObject to)
		{
			foreach (var (name, v) in from.Fields)
				to.Fields [name] = v is JObject { Value: null } nested ? Copy (nested, new JObject (nested.Class)) : v;
			return to;
		}

		static JObject Config (string cls) => configs.TryGetValue (cls, out var c) ? c : configs [cls] = Fill (new JObject (cls), cls);

		// The names of the fields whose minimum exceeds their maximum (minLength over maxLength, …Min… over …Max…).
		static IEnumerable<JObject?> Check (JObject o) => o.Fields.Where (f => f.Value is int min
			&& o.Fields.GetValueOrDefault (f.Key.Replace ("min", "max").Replace ("Min", "Max")) is int max && min > max).Select (f => Jvm.Str (f.Key));

		// The trigger: every registered listener gets a DecodeResult, with the code in front or, without one, TIMEOUT.
		static JObject Read (JObject? manager)
		{
			if (!locked || manager?.Fields.ContainsKey ("released") == true)
				return Status ("NOT_PERMIT");
			var data = front == null ? new JObject? [0] : new [] { new JObject ("scan/DecodeData") { Fields = {
				["codeType"] = Jvm.Str ("CODE128"), ["rawData"] = new JObject ("[B", Encoding.UTF8.GetBytes (front)), ["data"] = Jvm.Str (front) } } };
			var result = new JObject ("scan/DecodeResult") { Fields = {
				["result"] = Jvm.Const ("scan/DecodeResult$Result", front == null ? "TIMEOUT" : "SUCCESS"), ["list"] = List (data) } };
			front = null;
			reading = true;
			foreach (var listener in listeners.ToList ())
				Jvm.Call (listener, "", "onDataReceived.", new object? [] { result });
			reading = false;
			return Status ("SUCCESS");
		}

		static void StateChanged (JObject connection)
		{
			if (connection.Fields.GetValueOrDefault ("listener") is JObject listener)
				Jvm.Call (listener, "", "onStateChange.", new object? [0]);
		}

		// A Java method of the SDK, by class and name; a null answer is the signature's zero (false, 0, null).
		internal static object? Invoke (string cls, JObject? self, string name, string signature, object?[] a)
		{
			var arg = a.FirstOrDefault () as JObject;
			bool util = cls.StartsWith ("scan/util/ScanManager") && cls.EndsWith ("Util"), connected = self?.Fields.GetValueOrDefault ("service") != null;
			switch (name) {
			case "<init>" when a.Length == 2:	// DecodeResult (Result, ArrayList)
				self!.Fields ["result"] = arg;
				self.Fields ["list"] = a [1];
				return null;
			case "<init>" when a.Length == 3:	// DecodeData (String type, byte[] rawData, String data)
				self!.Fields ["codeType"] = arg;
				self.Fields ["rawData"] = a [1];
				self.Fields ["data"] = a [2];
				return null;
			case "<init>":
				return arg?.Class == cls ? Copy (arg, self!) : null;
			case "values":
				return new JObject ("[L" + cls + ";", Names (cls).Select (n => Jvm.Const (cls, n)).ToArray ());
			case "valueOf":
				return Jvm.Const (cls, (string) arg!.Value!);
			case "fromInt":
				return Jvm.Const (cls, Names (cls) [(int) a [0]!]);
			case "toInt":
				return Ordinal (self ?? arg);
			case "intToEnum":	// (Class, ordinal)
				return Jvm.Const ((string) arg!.Value!, Names ((string) arg.Value!) [(int) a [1]!]);
			case "isValidEnumMember":
				return Names (arg?.Class ?? "").Contains (arg?.Value);
			case "setDefault":
			case "setDefaultSuccessParams":
				return Fill (self!, cls);
			case "setDefaultErrorParams":
				return Fill (self!, cls + "!error");
			case "setAllEnable":
			case "setAllDisable":
				foreach (var field in Fill (new JObject (cls), cls).Fields.Keys)
					self!.Fields [field] = name == "setAllEnable";
				return null;

			case "createScanManager":
				return new JObject ("scan/ScanManager");
			case "releaseScanManager":
				self!.Fields ["released"] = true;
				locked = false;
				listeners.Clear ();
				return null;
			case "isEnabled":
				return !self!.Fields.ContainsKey ("released");
			case "lockScanner":
				return locked = !self!.Fields.ContainsKey ("released");
			case "unlockScanner":
				locked = false;
				return true;
			case "lockTrigger":
			case "unlockTrigger":
				locked = name == "lockTrigger";
				return 0;
			case "startRead":
				return Read (self);
			case "read":
				return Ordinal (Read (null));
			case "isReading":
				return reading;
			case "stopRead":
			case "cancelRead":
				reading = false;
				return null;
			case "addDataListener":
				if (!listeners.Contains (arg!))
					listeners.Add (arg!);
				return signature.EndsWith ('I') ? 0 : Status ("SUCCESS");
			case "removeDataListener":
				listeners.Remove (arg!);
				return signature.EndsWith ('I') ? 0 : Status ("SUCCESS");
			case "getConfig":
				Copy (Config (arg!.Class), arg);
				return Status ("SUCCESS");
			case "setConfig":
				configs [arg!.Class] = Copy (arg, new JObject (arg.Class));
				return Status ("SUCCESS");
			case "getLastSetParamFailedList":
				return List (new JObject? [0]);

			case "getResult":
			case "getDecodeDataList":
				return self!.Fields.GetValueOrDefault (name == "getResult" ? "result" : "list");
			case "getDecodeDataCount":
				return Items ((JObject) self!.Fields ["list"]!).Count;
			case "getDecodeData":
				return Items ((JObject) self!.Fields ["list"]!).ElementAtOrDefault (a.Length > 0 ? (int) a [0]! : 0);
			case "getData":
			case "getCodeType":
			case "getRawData":	// of the DecodeData, or of a DecodeResult's first one
				var decoded = cls == "scan/DecodeData" ? self : Items ((JObject) self!.Fields ["list"]!).FirstOrDefault ();
				return decoded?.Fields.GetValueOrDefault (char.ToLowerInvariant (name [3]) + name [4..]);
			// writeToParcel writes nothing here, whereas an Android Parcelable writes its fields
			// into the Parcel.
			case "describeContents":
			case "writeToParcel":
				return null;

			case "createNotification":
				return new JObject ("notification/Notification");
			case "releaseNotification":
				led = null;
				buzzer = false;
				return null;
			case "startBuzzer":	// false while it sounds; the action util also needs its service
				return (connected || !cls.EndsWith ("ExecuteActionUtil")) && !buzzer && (buzzer = true);
			case "startLed":
				return (connected || !cls.EndsWith ("ExecuteActionUtil")) && led == null && (led = arg) != null;
			case "stopBuzzer":
				buzzer = false;
				return null;
			case "stopLed":
				led = null;
				return null;
			case "executeActionAsync":	// ACTION_ID_BUZZER 0, _CANCEL_BUZZER 1, _LED 2 (argument: the colour), _CANCEL_LED 3
				var action = (int) a [0]!;
				buzzer = action == 0 || buzzer && action != 1;
				led = action == 2 ? Jvm.Const ("notification/Notification$Led", (string) ((JObject) a [1]!).Value!) : action == 3 ? null : led;
				return null;

			case "setService":
				self!.Fields ["service"] = arg;
				return null;
			case "initialize":
				self!.Fields ["service"] = new JObject ("scan/IScanManagerService$Stub");
				StateChanged (self);
				return null;
			case "releaseService":
				self!.Fields ["service"] = null;
				StateChanged (self);
				return null;
			case "getService":
				return self!.Fields.GetValueOrDefault ("service");
			case "setListener":
				self!.Fields ["listener"] = arg;
				return null;
			case "beginEdit":
			case "endEdit":
				return true;
			case "asBinder":
				return null;
			case "checkBooleanParam" or "checkIntParam" or "checkFloatParam" or "checkStringParam":	// known, and of that type
				return parameters.TryGetValue ((string) arg!.Value!, out var known) && known?.GetType () == a [1]?.GetType ();
			case "getBooleanParam" or "getIntParam" or "getFloatParam" or "getStringParam":
				return parameters.GetValueOrDefault ((string) arg!.Value!);
			case "setBooleanParam" or "setIntParam" or "setFloatParam" or "setStringParam":
				parameters [(string) arg!.Value!] = a [1];
				return 0;

			case var _ when util && name.StartsWith ("check"):	// ScanManagerCheckUtil.checkX (X)
				return List (Check (arg!));
			case var _ when util && name.StartsWith ("set"):	// ScanManagerSetUtil.setX (X), through its service
				if (!connected)
					return Status ("NOT_PERMIT");
				configs [arg!.Class] = Copy (arg, new JObject (arg.Class));
				return Status ("SUCCESS");
			case var _ when util && name.StartsWith ("get"):	// ScanManagerGetUtil.getX (X), through its service
				return connected && Copy (Config (arg!.Class), arg) != null;
			}
			throw new System.MissingMethodException (cls, name + signature);
		}
	}
}
