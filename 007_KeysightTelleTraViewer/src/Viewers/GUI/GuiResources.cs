/*
 * Loads GUI resource tables (strings, colors, styles, string arrays, images, files and parsed
 * layout XML) from a config map and expands a layout into a tree of ArgMap nodes. The nodes carry
 * merged attributes, binding configs and ids, and platform views are built from the tree.
 * ExpandXml resolves includes, loops and style defaults. CreateView then builds components through
 * the KfComponentAttribute map, and FinishInflateRecursive hands each node's attributes to its
 * model. Later changes go through concurrent queues that LayoutThread drains on a shared
 * TaskWorker before it applies view changes, events and layout on the main thread. Resource
 * lookups also walk the parent app's instance or the static PlatformDefaults, and the screen sizes
 * and uuid counter are static and shared by every instance.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;

using Keysight.CommunicationsFabric.Protocol;

using Keysight.TelleTra.AppLibrary;
using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer
{
  /// <summary>
  /// Holds the resource tables and the expanded view tree for one configuration; several fields are
  /// static, so every instance, including PlatformDefaults, reads and writes the same screen sizes,
  /// uuid counter and worker.
  /// </summary>
  public class GuiResources
  {
        /* App event handling */
    public class BackPressedEventArgs : EventArgs
    {
      /// <summary>
      /// Set by a handler to stop FireBackPressed from calling the handlers that were registered
      /// before it.
      /// </summary>
      public bool Handled { get; set; }
    }

    public event EventHandler<BackPressedEventArgs> BackPressed;

    public class AppVisibilityChangedEventArgs : EventArgs
    {
      public bool IsVisible { get; set; } 
    }

    /// <summary>
    /// Raised only by the IsVisible setter, and only when the value actually changes.
    /// </summary>
    public event EventHandler<AppVisibilityChangedEventArgs> AppVisibilityChanged;


    private bool _IsVisble;
    public bool IsVisible
    {
      get { return _IsVisble; }
      set
      {
        // Comparing first means assigning the current value again raises nothing; copying the
        // handler keeps the null check and the call on the same delegate even if subscribers
        // change in between.
        if (value != _IsVisble)
        {
          _IsVisble = value;
          var handler = AppVisibilityChanged;
          if (handler != null)
          {
            AppVisibilityChangedEventArgs arg = new AppVisibilityChangedEventArgs();
            arg.IsVisible = _IsVisble;
            handler(this, arg);
          }
        }
      }
    }

    /// <summary>
    /// Set by CreateTempFiles to a fresh random folder under the system temp path; RemoveTempFiles
    /// deletes that folder and sets this to an empty string.
    /// </summary>
    public string TempPath { get; private set; }
    
    /// <summary>
    /// Raised only through FirePrepareForAppClose.
    /// </summary>
    public event Action PrepareForAppClose;
    public void FirePrepareForAppClose()
    {
      if (PrepareForAppClose != null)
      {
        PrepareForAppClose();
      }
    }



    /// <summary>
    /// Called by LayoutThread on the main thread after each batch of view updates, outside the
    /// grouped update.
    /// </summary>
    public void FireLayoutComplete()
    {
      if (LayoutComplete != null)
      {
        LayoutComplete();
      }
    }

    /// <summary>
    /// Private, so only code inside this class can attach a handler.
    /// </summary>
    private Action LayoutComplete;

    private readonly Logger log = LogManager.GetLogger("GuiResources");

    private readonly Dictionary<string, ArgMap> _attrsFiles = new Dictionary<string, ArgMap>();

    private ArgMap _globalAttributes = new ArgMap();

    /// <summary>
    /// Platform image objects by drawable path, filled on demand by GetBackground from the raw
    /// bytes in _cookedImageMap, so each drawable is turned into a platform image once.
    /// </summary>
    private ArgMap _platformImageMap = new ArgMap();
    /// <summary>
    /// Keys are stored lower-case so GetColor can find them after lower-casing its input.
    /// </summary>
    private ArgMap _colors = new ArgMap();
    private ArgMap _strings = new ArgMap();
    private ArgMap _globalStyles = new ArgMap();
    /// <summary>
    /// Per element name, the CommonDefaults-plus-style attributes with blank values removed, filled
    /// by GetViewerDefaultStyle.
    /// </summary>
    private ArgMap _viewerDefCache = new ArgMap();
    private ArgMap _appStyles = new ArgMap();
    private ArgMap _stringLists = new ArgMap();
    /// <summary>
    /// Resolved styles keyed by the exact name passed to GetStyle; nothing in this class removes
    /// entries, so a style stays as it was first resolved.
    /// </summary>
    private ArgMap _cachedStyles = new ArgMap();

    /// <summary>
    /// Default format strings per datatype, used by FormatNumberResource when a token gives no
    /// format.
    /// </summary>
    private static ArgMap _dateTimeDefaults;

    private static readonly ArgMap _nameConversionMap;

    /// <summary>
    /// Fallback image returned by GetBackground whenever a background cannot be resolved.
    /// </summary>
    private static readonly byte[] BROKEN_IMAGE_DATA;
    private static readonly object PLATFORM_BROKEN_IMAGE;

    /// <summary>
    /// Suffixes tried in this order when GetBackground turns a drawable name into a file path.
    /// </summary>
    private static readonly string[] _fileSuffixList;
    /// <summary>
    /// Only res/file entries ending (case-insensitively) in one of these suffixes are written to
    /// the temp folder.
    /// </summary>
    private static string[] _htmlTempFileSuffixList;

    /// <summary>
    /// Drawable path to raw image bytes, flattened by InitResources from the scored drawable
    /// candidates of this app and the instances it falls back to.
    /// </summary>
    private ArgMap _cookedImageMap;

        /// <summary>
        /// res/file path to file content, used by GetFile; built by InitResources.
        /// </summary>
        private ArgMap _filteredFileMap;
        /// <summary>
        /// XML path to its ResourceScore rather than the bare value, so GetFileAsArgMap can check
        /// the score's depth and source name.
        /// </summary>
        private ArgMap _filteredXmlFileMap;



        /// <summary>
        /// With nonzero screen sizes, returns the long or short side depending on whether the last
        /// queued size was landscape; otherwise the last queued width. For an 800x480 screen and a
        /// last layout of 600x1000, ScreenWidth is 480 and ScreenHeight 800; if the last width and
        /// height are equal, both return the short side.
        /// </summary>
        public static int ScreenWidth => (_useScreenDim) ? (_lastWidth > _lastHeight ? _screenLarge : _screenSmall) : _lastWidth;
    public static int ScreenHeight => (_useScreenDim) ? (_lastHeight > _lastWidth ? _screenLarge : _screenSmall) : _lastHeight;

    /// <summary>
    /// Captured once at construction; the language is passed into resource scoring by
    /// GenerateResourceFileList.
    /// </summary>
    private string _language = Platform.Instance.Language;
    private string _hardware = Platform.Instance.Hardware;

    /// <summary>
    /// Only used by LayoutThread, on the worker thread.
    /// </summary>
    private readonly LayoutEngine _layoutEngine = new LayoutEngine();

    /// <summary>
    /// Pending (node, spec) pairs from QueueLayoutSpec, applied on the worker by LayoutThread
    /// before the layout pass.
    /// </summary>
    private readonly ConcurrentQueue<Tuple<ArgMap, string>> _specQueue = new ConcurrentQueue<Tuple<ArgMap, string>>();
    private readonly ConcurrentQueue<Action> _layoutThreadActionQueue = new ConcurrentQueue<Action>();
    private readonly ConcurrentQueue<Action> _postLayoutActionQueue = new ConcurrentQueue<Action>();
    /// <summary>
    /// Bindables whose FireEvents is called on the main thread after queued view changes have been
    /// applied.
    /// </summary>
    private readonly ConcurrentQueue<KfBindable> _eventQueue = new ConcurrentQueue<KfBindable>();

    /// <summary>
    /// A plain Queue: ApplyLayoutSpec fills it on the worker and LayoutThread drains it on the main
    /// thread. A Tuple item means add child view Item2 to parent view Item1; any other item is a
    /// view to detach from its parent.
    /// </summary>
    private readonly Queue<object> _viewActionQueue = new Queue<object>();

    /// <summary>
    /// Raw config maps from the constructor, each replaced by an empty map when missing; _xmlFiles
    /// also caches expanded layouts by path.
    /// </summary>
    private ArgMap _imgFiles;
    private ArgMap _miscFiles;
    private ArgMap _xmlFiles;
    private ArgMap _xmlFilesRaw;
        
    /// <summary>
    /// Maps the MAPP name in a binding spec to the object that ProcessBindingSpec stores in the
    /// binding config.
    /// </summary>
    private ArgMap _pathMap;
    /// <summary>
    /// Resource tables by kind; 'string', 'style', 'global-style', 'string-array' and 'color' hold
    /// the field maps above, so parsing resource XML into this map fills those fields.
    /// </summary>
    private ArgMap _resources;
    
    /// <summary>
    /// Size handed to the layout engine, set by QueueLayout(width, height).
    /// </summary>
    private int _width;
    private int _height;
    
    /// <summary>
    /// Short and long side of the platform screen, overwritten by every constructor; _useScreenDim
    /// is false when either side is zero.
    /// </summary>
    private static int _screenSmall;
    private static int _screenLarge;
    private static bool _useScreenDim;

    /// <summary>
    /// Last size queued by any instance, read by ScreenWidth and ScreenHeight.
    /// </summary>
    private static int _lastWidth;
    private static int _lastHeight;

    /// <summary>
    /// One worker shared by all instances; every LayoutThread run is scheduled on it.
    /// </summary>
    private static readonly TaskWorker _worker;

    /// <summary>
    /// When true, QueueEvents neither records the bindable nor schedules LayoutThread.
    /// </summary>
    private bool _unitTestLayout;

    /// <summary>
    /// Set to 1 by QueueLayout and swapped back to 0 by LayoutThread with Interlocked, so several
    /// requests before a run cause one layout pass.
    /// </summary>
    private int _needsLayout;

    /// <summary>
    /// The expanded main_shell node, set in GetFileContent; FindById and RemoveRootChildren use it
    /// as the default root.
    /// </summary>
    private ArgMap _mainLayout;

    private int _inflationCount;
    private bool _needExpand;

    /// <summary>
    /// True for the duration of CreateViews; QueueEvents returns at once while it is set.
    /// </summary>
    private bool _creatingViews;

    // Every XML tag read from the resources will get a unique identifier.
    // This identifier can be used to directly correspond to the instance.
    // This count is used to give each instance in a XML file a different
    // identifier so the components can find each other.
    private static int _uuidCount = 0;

    /// <summary>
    /// Node by its 'vid', or its 'id' without the part up to '/', filled by ExpandXml; a later node
    /// with the same id replaces the earlier one.
    /// </summary>
    private ArgMap _idMap = new ArgMap();

    /// <summary>
    /// Per element name, a pool of reusable views for injected nodes; GetInjectionView takes from
    /// it and ReleaseInjectionView puts back.
    /// </summary>
    private readonly Dictionary<string, Queue<object>> _injectionViewPool = new Dictionary<string, Queue<object>>();

    /// <summary>
    /// Layout files currently being included along the ExpandXml path, so a file that includes
    /// itself is replaced by an error node.
    /// </summary>
    private ISet<string> _includeParents = new HashSet<string>();
    private ISet<string> _treeParents = new HashSet<string>();

    /// <summary>
    /// Element name to component attribute, built once from the assembly's KfComponentAttribute
    /// attributes; _default is used for names not in the map.
    /// </summary>
    private static readonly Dictionary<string, KfComponentAttribute> _viewMap;
    private static KfComponentAttribute _default;

    private KfMApp _MApp;

    private static readonly List<string> _verticalComponents;

    /// <summary>
    /// Built by the static constructor from DefaultResources.zip and null if no zip could be
    /// obtained; other instances copy its strings, styles, string arrays and colors, and
    /// GenerateResourceFileList falls back to it.
    /// </summary>
    public static readonly GuiResources PlatformDefaults;

    /// <summary>
    /// Counts children visited by FinishInflateRecursive for the timing log; CreateViews resets it.
    /// </summary>
    private int _inflateChildCount;

    /// <summary>
    /// Records the size both for this instance's layout engine and for the static ScreenWidth and
    /// ScreenHeight properties, then requests a layout.
    /// </summary>
    public void QueueLayout(int width, int height)
    {
      _lastWidth = _width = width;
      _lastHeight = _height = height;
      QueueLayout();
    }

    /// <summary>
    /// Marks a layout as needed before scheduling; while views are being created nothing is
    /// scheduled, but the flag stays set, so the next scheduled run still lays out.
    /// </summary>
    public void QueueLayout()
    {
      Interlocked.Exchange(ref _needsLayout, 1);
      QueueEvents(null);
    }

    /// <summary>
    /// Records the bindable, if any, and adds a LayoutThread run to the shared worker; both steps
    /// are skipped while views are created or in unit-test layout mode.
    /// </summary>
    public void QueueEvents(KfBindable obj)
    {
      if (_unitTestLayout) return;
      if (_creatingViews) return;

      SetNeedsFireEvents(obj);
      _worker.AddWork(LayoutThread);
    }

    /// <summary>
    /// Records a bindable without scheduling a run; null is ignored.
    /// </summary>
    public void SetNeedsFireEvents(KfBindable obj)
    {
      if (obj != null)
      {
        _eventQueue.Enqueue(obj);
      }
    }

    // Runs on the worker thread, then hands the view changes to the UI thread.
    private void LayoutThread()
    {
      // Actions can queue more specs or actions, so the loop repeats until both queues are empty;
      // the layout flag is re-read on each pass, and doLayout remembers whether any pass ran the
      // engine.
      Action action;
      bool doLayout = false;
      try
      {
        do
        {
          Tuple<ArgMap, string> spec;
          // Reads the flag and resets it to 0 in one step; a QueueLayout arriving after this is
          // picked up by the next pass or the next scheduled run.
          int needsLayout = Interlocked.CompareExchange(ref _needsLayout, 0, 1);
          while (_layoutThreadActionQueue.TryDequeue(out action))
          {
            action();
          }
          while (_specQueue.TryDequeue(out spec))
          {
            ApplyLayoutSpec(spec.Item1, spec.Item2);
          }
          if (needsLayout == 1)
          {
            _layoutEngine.Layout(ViewConfig, _width, _height);
            doLayout = true;
          }
        } while (_specQueue.Count > 0 || _layoutThreadActionQueue.Count > 0);
      }
      catch (Exception ex)
      {
        // An exception ends the worker phase early, but the main-thread phase below still runs and
        // applies whatever was queued so far.
        HandleLayoutException(ex);
      }

      // Everything below touches platform views, so it is sent to the main thread and wrapped in
      // GroupVisualUpdates.
      Platform.Instance.InvokeOnMainThread(delegate
      {
        try
        {
          Platform.Instance.GroupVisualUpdates(delegate
          {
            // View additions and removals are applied first, bindables fire their events next, and
            // the root is laid out last, so FireEvents and LayoutView both work on the updated
            // view tree.
            foreach (object item in _viewActionQueue)
            {
              var addition = item as Tuple<object, object>;
              if (addition != null)
              {
                Platform.Instance.AddChildView(addition.Item1, addition.Item2);
              }
              else
              {
                Platform.Instance.RemoveViewFromParent(item);
              }
            }
            // Cleared in one step after iterating, because a foreach cannot remove items from the
            // queue it walks.
            _viewActionQueue.Clear();

            KfBindable bindable;
            while (_eventQueue.TryDequeue(out bindable))
            {
              bindable.FireEvents();
            }

            // LayoutView runs only when some worker pass actually ran the layout engine.
            if (ViewConfig != null && doLayout)
            {
              Platform.Instance.LayoutView(ViewConfig.Get("view"));
              doLayout = false;
            }

            // Post-layout actions, such as the deferred Deflate calls queued by ApplyLayoutSpec,
            // run after the root layout.
            Action postAction;
            while (_postLayoutActionQueue.TryDequeue(out postAction))
            {
              postAction();
            }
          });
          FireLayoutComplete();
        }
        catch (Exception ex)
        {
          HandleLayoutException(ex);
        }
      });
    }

    /// <summary>
    /// Errors are logged, kept in LayoutErrorQueue for callers to inspect and reported as crashes;
    /// they are not rethrown, so the worker run and the main-thread delegate end normally.
    /// </summary>
    private void HandleLayoutException(Exception ex)
    {
      log.Error(ex.Message);
      LayoutErrorQueue.Enqueue(ex);
      OS.Instance.AnalyticsLogger.LogCrash(ex);
    }

    /// <summary>
    /// The spec is applied on the worker in ApplyLayoutSpec, before the layout pass of the same
    /// run.
    /// </summary>
    public void QueueLayoutSpec(ArgMap node, string spec)
    {
      _specQueue.Enqueue(Tuple.Create(node, spec));
      QueueLayout();
    }

    /// <summary>
    /// Runs on the worker before any queued specs are applied.
    /// </summary>
    public void QueueLayoutAction(Action a)
    {
      _layoutThreadActionQueue.Enqueue(a);
      QueueLayout();
    }

    /// <summary>
    /// Runs on the main thread after the root view has been laid out.
    /// </summary>
    public void QueuePostLayoutAction(Action a)
    {
      _postLayoutActionQueue.Enqueue(a);
      QueueLayout();
    }

    private ArgMap GenerateErrorNode(string message)
    {
      ArgMap node = new ArgMap();
      ArgMap attrs = new ArgMap();
      attrs.Put("text", message);
      attrs.Put("lines", 0);
      node.Put("name", "Label");
      node.Put("attrs", attrs);
      return node;
    }

    /// <summary>
    /// Same as the two-argument form with an empty string as the fallback.
    /// </summary>
    public string ParseString(string stringToParse)
    {
      return ParseString(stringToParse, "");
    }

    // Replaces every "{...}" markup in the string with the resource or formatted
    // number it describes. Returns defaultString if the string cannot be parsed.
    public string ParseString(string stringToParse, string defaultString)
    {
      // Text between tokens is copied as is; each token is replaced by its resolved value.
      StringBuilder result = new StringBuilder();
      try
      {
        int pos = 0;
        // A whole-string '@string' or '@file' reference is resolved first, falling back to itself,
        // and the resulting text is then scanned for markup.
        if (stringToParse.StartsWith("@string", StringComparison.Ordinal) || stringToParse.StartsWith("@file", StringComparison.Ordinal))
        {
          stringToParse = GetString(stringToParse, stringToParse);
        }

        while (true)
        {
          // Braces are matched by depth, so in 'a{x{y}}b' the token is '{x{y}}' and 'a' and 'b'
          // are copied around it.
          int open = stringToParse.IndexOf("{", pos, StringComparison.Ordinal);
          if (open < 0) break;
          int close = -1;
          int depth = 0;
          for (int i = open; i < stringToParse.Length; i++)
          {
            if (stringToParse[i] == '{')
            {
              depth++;
            }
            else if (stringToParse[i] == '}')
            {
              depth--;
              if (depth == 0)
              {
                close = i;
                break;
              }
            }
          }
          // An unbalanced '{' ends the scan; the text from that brace on is copied unchanged by
          // the tail append below.
          if (close < 0) break;

          if (open > pos)
          {
            result.Append(stringToParse, pos, open - pos);
          }
          pos = close + 1;

          string token = stringToParse.Substring(open, close - open + 1);
          // The token is parsed as a markup extension; its unnamed parameter, or else its
          // 'resource' parameter, names the value.
          ArgMap parameters = XamlAttributeParser.parse(token);
          string resourceName = parameters.GetString(BindingAttributes.DEFAULT_PARM);
          if (resourceName == null)
          {
            resourceName = parameters.GetString("resource");
          }
          string type = parameters.GetString(BindingAttributes.TYPE);

          // Resource tokens resolve through GetString with the token's default; a result that
          // itself contains markup is parsed again, and a null result leaves the token text in
          // place.
          if ("res".Equals(type) || "resource".Equals(type))
          {
            string resolved = GetString(resourceName, parameters.GetString(BindingAttributes.DEFAULT));
            if (resolved != null && resolved.Contains("{"))
            {
              resolved = ParseString(resolved);
            }
            result.Append(resolved ?? token);
          }
          else if ("num".Equals(type) || "number".Equals(type))
          {
            // Number tokens may name their value with nested markup, which is resolved first, and
            // the number is then formatted by FormatNumberResource.
            if (resourceName.Contains("{"))
            {
              resourceName = ParseString(resourceName);
            }
            if (resourceName != null)
            {
              result.Append(FormatNumberResource(resourceName, parameters));
            }
          }
          else
          {
            // Tokens of any other type are copied unchanged.
            result.Append(token);
          }
        }

        if (pos < stringToParse.Length)
        {
          result.Append(stringToParse, pos, stringToParse.Length - pos);
        }
        return result.ToString();
      }
      catch (Exception)
      {
        // Any exception, including the one thrown for a null input, yields defaultString instead
        // of partial output.
        return defaultString;
      }
    }

    private string FormatNumberResource(string value, ArgMap parameter)
    {
      double number = CFConvert.ToFloat64(value);
      string dataType = parameter.GetString("datatype", "");
      string format = parameter.GetString("format");
      if (format == null)
      {
        // Without an explicit format the datatype's default is used, or '##0.0000' for an unknown
        // datatype; so 'time' gets 'HH:mm:ss', and 3.14159 with no datatype becomes '3.1416' in a
        // culture using '.' as decimal separator.
        format = _dateTimeDefaults.GetString(dataType, "##0.0000");
      }
      if (format == null)
      {
        format = "si";
      }
      string units = parameter.GetString("units");

      string text;
      if ("duration".Equals(dataType))
      {
        text = TextUtilities.FormatDurationString(number, format);
      }
      else if ("time".Equals(dataType))
      {
        text = TextUtilities.FormatTimeString(number, format);
      }
      else if (dataType != null && dataType.Contains("date"))
      {
        text = TextUtilities.FormatDateString(number, format);
      }
      else if ("si".Equals(format.ToLowerInvariant()))
      {
        SIFormatter formatter = new SIFormatter().SetUnit(units);
        // Precision and resolution replace the formatter's own settings only when the token
        // supplies them.
        if (parameter.Contains("significantFigures"))
        {
          formatter.SetPrecision(parameter.GetInt("significantFigures", 4));
        }
        if (parameter.Contains("resolution"))
        {
          formatter.SetResolution(parameter.GetFloat64("resolution", 0.001));
        }
        text = formatter.Format(number);
      }
      else
      {
        text = number.ToString(format, CultureInfo.CurrentCulture);
        // Units are appended after a space, so 'units=V' turns '1.2000' into '1.2000 V'.
        if (!string.IsNullOrEmpty(units))
        {
          text = text + " " + units;
        }
      }
      return text;
    }

    public uint GetColor(string colorString)
    {
      // The input is lower-cased and looked up in the color table, then '@...' references are
      // followed before KfColor.ParseColor reads the final text.
      colorString = colorString.ToLowerInvariant();
      string color = _colors.GetString(colorString, colorString);

      // Follow "@color/..." references, at most 10 levels deep.
      int depth = 0;
      while (depth < 10 && color.StartsWith("@", StringComparison.Ordinal))
      {
        depth++;
        // Only the part after the first '/' names the target. With colors accent='@color/base' and
        // base='#ff0000', the input '@color/Accent' becomes '@color/accent', then '@color/base',
        // then '#ff0000'. A '@' value without '/' throws, and an unknown target stops the walk,
        // leaving the '@' text for ParseColor.
        int idx = color.IndexOf("/", StringComparison.Ordinal);
        if (idx < 0)
        {
          throw new ArgumentException("Invalid color string.");
        }
        string reference = color.Substring(idx + 1).ToLowerInvariant();
        if (!_colors.Contains(reference))
        {
          break;
        }
        color = _colors.GetString(reference).ToLowerInvariant();
        if (!color.StartsWith("@", StringComparison.Ordinal))
        {
          break;
        }
      }
      return KfColor.ParseColor(color);
    }

    public KfBackground GetBackground(object backgroundAttribute)
    {
      // Accepts raw image bytes, a color reference or literal, base64 image text, or a drawable
      // reference such as '@drawable/icon'; null, other object types, empty text and unknown
      // drawables all give the broken image.
      byte[] imageData = backgroundAttribute as byte[];
      if (imageData != null)
      {
        return new KfBackground(Platform.Instance.CreateImage(imageData));
      }

      string background = backgroundAttribute as string;
      if (background == null)
      {
        return new KfBackground(PLATFORM_BROKEN_IMAGE);
      }

      // '@color', '#' and '0x' prefixes go to GetColor.
      if (background.StartsWith("@color", StringComparison.Ordinal) || background.StartsWith("#", StringComparison.Ordinal) || background.StartsWith("0x", StringComparison.Ordinal))
      {
        return new KfBackground(GetColor(background));
      }

      if (!background.StartsWith("@", StringComparison.Ordinal))
      {
        if (background.Length == 0)
        {
          return new KfBackground(PLATFORM_BROKEN_IMAGE);
        }
        // Text without a '@' prefix that is not a color is read as base64 image data; text that is
        // not valid base64 makes Convert throw a FormatException.
        return new KfBackground(Platform.Instance.CreateImage(Convert.FromBase64String(background)));
      }

      // Only the text after the last '/' is used, so '@drawable/icon' tries
      // 'res/drawable/icon.png', then '.9.png', '.gif', '.bmp' and '.xml'.
      int idx = background.LastIndexOf("/", StringComparison.Ordinal);
      string fileName = background.Substring(idx + 1);
      IEnumerable<string> candidates = _fileSuffixList.Select(suffix => "res/drawable/" + fileName + suffix);

      // Images already created are checked across every suffix before any raw bytes are decoded,
      // so a cached '.gif' wins over an uncached '.png'.
      foreach (string path in candidates)
      {
        object image;
        if (_platformImageMap.TryGetValue(path, out image))
        {
          return new KfBackground(image);
        }
      }

      foreach (string path in candidates)
      {
        object raw;
        if (_cookedImageMap.TryGetValue(path, out raw))
        {
          // The raw entry must be a byte array; the platform image created from it is cached under
          // the same path.
          imageData = (byte[])raw;
          object image = Platform.Instance.CreateImage(imageData);
          _platformImageMap[path] = image;
          return new KfBackground(image);
        }
      }

      return new KfBackground(PLATFORM_BROKEN_IMAGE);
    }

    public ArgMap Resources
    {
      get { return _resources; }
    }

    /// <summary>
    /// Set to 'mdpi' by the constructor and passed into resource scoring; changing it later affects
    /// only later GenerateResourceFileList calls.
    /// </summary>
    public string Density { get; set; }
    /// <summary>
    /// The expanded root layout node; Deflate() sets it to null, after which CreateViews does
    /// nothing.
    /// </summary>
    public ArgMap ViewConfig { get; internal set; }

    public object RootView { get; private set; }

    public ConcurrentQueue<Exception> LayoutErrorQueue { get; private set; }

    public void CreateViews(object rootView)
    {
      // Expands the main layout, creates the view tree on the main thread, then hands every node's
      // attributes to its model, with QueueEvents switched off throughout; the finally block
      // switches it back on even if a step throws.
      if (ViewConfig == null) return;

      try
      {
        _creatingViews = true;
        // Nodes already marked '_expanded_' are skipped, so this only finishes what the
        // constructor left unexpanded.
        ExpandMain();
        OS.Instance.TimeLog.Stamp("GR {0}: ExpandMain", MApp?.Name);

        if (rootView != null)
        {
          // A supplied root view is stored on the main layout node, and CreateView reuses a stored
          // 'view' instead of creating a new one.
          _mainLayout.Put("view", rootView);
        }

        Platform.Instance.InvokeOnMainThread(delegate
        {
          OS.Instance.TimeLog.Stamp("GR {0}: Calling CreateView", MApp?.Name);
          // CreateView adds child views to the platform tree, so it is sent to the main thread.
          RootView = CreateView(ViewConfig);
        });
        OS.Instance.TimeLog.Stamp("GR {0}: CreateView", MApp?.Name);

        _inflateChildCount = 0;
        FinishInflateRecursive(ViewConfig);
        OS.Instance.TimeLog.Stamp("GR {0}: FinishInflateRecursive, child count={1}", MApp?.Name, _inflateChildCount);
      }
      finally
      {
        _creatingViews = false;
      }
    }

    // Called on the layout thread. Rebuilds the children of the node
    // according to the layout spec.
    private void ApplyLayoutSpec(ArgMap viewConfig, string spec)
    {
      // An empty node, such as one already cleared by Deflate, is ignored.
      if (viewConfig.Count == 0) return;

      // Spaces are stripped before parsing, and the '_expanded_' mark is removed so ExpandXml
      // processes the node again.
      spec = spec.Replace(" ", "");
      viewConfig.Remove("_expanded_");

      // The first call saves the original children as 'origChildren'; every later spec is built
      // from that saved list, not from the previous spec's result.
      IList<ArgMap> origChildren = viewConfig.GetList<ArgMap>("origChildren");
      if (origChildren == null)
      {
        origChildren = viewConfig.GetList<ArgMap>("children");
        viewConfig.Put("origChildren", origChildren);
      }

      // Queues removal of the current child views and returns injected views to their pool before
      // the children are replaced.
      RemoveInjectionTree(viewConfig);

      // SpecChars builds one root node from the spec over the original children, and it becomes
      // the node's only child.
      SpecChars specChars = new SpecChars(spec, origChildren);
      ArgMap root = specChars.parse(0);
      List<ArgMap> children = new List<ArgMap>();
      children.Add(root);
      viewConfig.Put("children", children);

      // Order matters: expansion creates the nodes, injected views are attached to them, their
      // views are queued for adding, and only then do the models receive attributes.
      ExpandXml(viewConfig, null, 0);
      LoadInjectionViews(viewConfig);
      QueueViewAdditions(viewConfig);
      FinishInflateRecursive(viewConfig);

      IList<ArgMap> childrenToDeflate = viewConfig.GetList<ArgMap>("childrenToDeflate");
      if (childrenToDeflate != null)
      {
        viewConfig.Remove("childrenToDeflate");
        // Nodes listed under 'childrenToDeflate' are deflated on the main thread after the next
        // layout, and the entry is removed so the list is handled once.
        QueuePostLayoutAction(delegate
        {
          foreach (ArgMap child in childrenToDeflate)
          {
            Deflate(child);
          }
        });
      }
    }

    private void QueueViewAdditions(ArgMap viewConfig)
    {
      // Queues (parent view, child view) pairs depth first, so a child's own children are queued
      // before the child itself is attached. Nodes without a view or marked as plain objects are
      // skipped together with their subtrees.
      object parentView = viewConfig.Get("view");
      foreach (ArgMap child in viewConfig.GetList<ArgMap>("children"))
      {
        object childView = child.Get("view");
        if (childView != null && !child.GetBool("isPlainObject", false))
        {
          QueueViewAdditions(child);
          _viewActionQueue.Enqueue(Tuple.Create(parentView, childView));
        }
      }
    }

    // Handlers are called from the most recently added to the first,
    // until one of them marks the event as handled.
    public bool FireBackPressed()
    {
      // GetInvocationList returns handlers in subscription order, so walking it backwards reaches
      // the newest handler first; with no subscribers the result is false.
      var handler = BackPressed;
      if (handler == null) return false;

      // One args object is shared by all handlers, so whichever handler sets Handled stops the
      // loop.
      BackPressedEventArgs args = new BackPressedEventArgs { Handled = false };
      Delegate[] handlers = handler.GetInvocationList();
      for (int i = handlers.Length - 1; i >= 0; i--)
      {
        ((EventHandler<BackPressedEventArgs>)handlers[i])(this, args);
        if (args.Handled)
        {
          return true;
        }
      }
      return false;
    }

    static GuiResources()
    {
      // Builds the shared tables, broken image, worker and component map, then creates
      // PlatformDefaults last. That instance's constructor runs while PlatformDefaults is still
      // null, so it copies no default tables from itself.
      _dateTimeDefaults = new ArgMap();
      _dateTimeDefaults.Add("time", "HH:mm:ss");
      _dateTimeDefaults.Add("date", "yyyy-MM-dd");
      _dateTimeDefaults.Add("datetime", "yyyy-MM-dd HH:mm:ss");
      _dateTimeDefaults.Add("duration", "HH:mm:ss");

      // This conversion map converts attribute names from agt to 2.0 style.
      // Approximately 68% of the core was converted to the 2.0 style attribute
      // names, based upon scientific sampling.
      _nameConversionMap = new ArgMap();
      _nameConversionMap.Add("config", "system");
      _nameConversionMap.Add("System", "system");
      _nameConversionMap.Add("Math", "math");
      _nameConversionMap.Add("Text", "Label");
      _nameConversionMap.Add("TextView", "Label");
      _nameConversionMap.Add("ImageView", "Image");
      _nameConversionMap.Add("ImageList", "Image");
      _nameConversionMap.Add("AgtButton", "Button");
      _nameConversionMap.Add("SpinnerButton", "Button");
      _nameConversionMap.Add("ToggleButton", "Toggle");
      _nameConversionMap.Add("AgtToggleButton", "Toggle");
      _nameConversionMap.Add("Numeric", "Number");
      _nameConversionMap.Add("AgtSpinner", "ComboBox");
      _nameConversionMap.Add("Menu", "ComboBox");
      _nameConversionMap.Add("Spinner", "ComboBox");
      _nameConversionMap.Add("FrameLayout", "Stack");
      _nameConversionMap.Add("SlidingChooser", "Wheel");
      _nameConversionMap.Add("layout_width", "width");
      _nameConversionMap.Add("layout_height", "height");
      _nameConversionMap.Add("layout_weight", "weight");
      _nameConversionMap.Add("minimumValue", "min");
      _nameConversionMap.Add("maximumValue", "max");
      _nameConversionMap.Add("decimalFormat", "format");

      // Create the broken image
      BROKEN_IMAGE_DATA = Convert.FromBase64String(
        "iVBORw0KGgoAAAANSUhEUgAAACAAAAAgCAYAAABzenr0AAAAAXNSR0IArs4c6QAAAAZiS0dE" +
        "AIgAiACIdJABBgAAAAlwSFlzAAALEwAACxMBAJqcGAAAAAd0SU1FB90EHhc0EnbIFHcAAAAd" +
        "aVRYdENvbW1lbnQAAAAAAENyZWF0ZWQgd2l0aCBHSU1QZC5lBwAAAKBJREFUWMPllzsOACEI" +
        "RAeyd/YMntqt6HRljQwmUtm95+AnCICGxFIk12OL1rhBiMhhCVjVWkOBpZRvARaYeggN3ktX" +
        "M+HhAjN4qMCo5/QWzG6VZu4+PAHPm6KZuz/iKdbM+LcLeO59mMAK/PdnNDtgKz+pZsLdAlFw" +
        "VwtWe7slgWj4pwADPhRgwbsCTPgwARa8K8CEA4DYbHjtZCTXT8cvKOJA4J05PH4AAAAASUVO" +
        "RK5CYII=");
      // Platform.Instance must already be usable when this class is first touched, since the
      // shared broken image is created here.
      PLATFORM_BROKEN_IMAGE = Platform.Instance.CreateImage(BROKEN_IMAGE_DATA);

      // Order matters: GetBackground returns the first suffix that matches.
      _fileSuffixList = new string[] { ".png", ".9.png", ".gif", ".bmp", ".xml" };
      _htmlTempFileSuffixList = new string[] { ".png", ".bmp", ".gif", ".jpg", ".css" };

      _worker = new TaskWorker("GuiResources");


      // Create the component to Xaml class map
      _viewMap = new Dictionary<string, KfComponentAttribute>();
      // Each KfComponentAttribute on the executing assembly registers its names; a later attribute
      // in enumeration order overwrites an earlier one with the same name, and the last one marked
      // IsDefault becomes _default.
      foreach (KfComponentAttribute attr in Assembly.GetExecutingAssembly().GetCustomAttributes<KfComponentAttribute>())
      {
        if (attr.Names != null)
        {
          foreach (string name in attr.Names)
          {
            _viewMap[name] = attr;
          }
        }
        if (attr.IsDefault)
        {
          _default = attr;
        }
      }

      // Compared against lower-cased component names.
      _verticalComponents = new List<string> { "vpanel", "vgroup", "scrollpanel", "list" };

      byte[] defaultResources = Platform.Instance.LoadResource("DefaultResources.zip");
      if (defaultResources == null)
      {
        // Old apkb file, doesn't have the DefaultResources.zip file.
        // Create it manually and log it.
        defaultResources = GuiXmlHelpers.CreateGuiZipFile("DefaultResources");
      }
      if (defaultResources != null)
      {
        // If neither the bundled zip nor the generated one is available, PlatformDefaults stays
        // null.
        PlatformDefaults = new GuiResources(GuiXmlHelpers.GetArgMapFromZip(defaultResources));
      }
    }

    /// <summary>
    /// An instance with no path map, no app and the default main_shell layout.
    /// </summary>
    public GuiResources(ArgMap config) : this(config, null)
    {
    }


    public GuiResources(ArgMap config, ArgMap pathMap, KfMApp mApp = null, string theFilename = "res/layout/main_shell.xml", bool isSuppressXmlException = false)
    {
      // Loads the config tables, copies the PlatformDefaults tables underneath, parses this app's
      // resource files on top, then loads and expands the layout and writes temp files. The order
      // matters because expanding the layout reads the strings, styles and scored file maps that
      // InitResources fills.
      LayoutErrorQueue = new ConcurrentQueue<Exception>();

      // Each construction overwrites the static screen sizes used by ScreenWidth and ScreenHeight.
      int height = (int)Platform.Instance.ScreenHeight;
      int width = (int)Platform.Instance.ScreenWidth;

      _screenSmall = Math.Min(width, height);
      _screenLarge = Math.Max(width, height);
      _useScreenDim = _screenSmall > 0 && _screenLarge > 0;

      _MApp = mApp;

      // Set before InitResources, which passes Density into resource scoring.
      Density = "mdpi";

      if (config != null)
      {
        _miscFiles = config.GetArgMap("guiMiscFiles");
        _xmlFiles = config.GetArgMap("guiXmlParsed");
        _imgFiles = config.GetArgMap("guiImgFiles");
        _xmlFilesRaw = config.GetArgMap("guiXmlFiles");

        // In one case, the Telletra.apkb file might contain the intermediate
        // definition of parsed XML. This can save seconds at load time.
        // Otherwise, go ahead and parse it from the guiXmlFiles.
        if (_xmlFiles == null && _xmlFilesRaw != null)
        {
          _xmlFiles = GuiXmlHelpers.CreateParsedXmlFiles(_xmlFilesRaw, isSuppressXmlException);
        }
      }

      if (_cookedImageMap == null)
      {
        _cookedImageMap = new ArgMap();
      }
      if (_filteredFileMap == null)
      {
        _filteredFileMap = new ArgMap();
      }
      if (_filteredXmlFileMap == null)
      {
        _filteredXmlFileMap = new ArgMap();
      }

      if (_imgFiles == null) _imgFiles = new ArgMap();
      if (_miscFiles == null) _miscFiles = new ArgMap();

      if (_xmlFiles == null) _xmlFiles = new ArgMap();

      _pathMap = pathMap;
      if (pathMap == null)
      {
        _pathMap = new ArgMap();
      }

      ArgMap emptyMap = new ArgMap();
      // Defaults are added first, so entries with the same name parsed later for this app replace
      // them.
      if (PlatformDefaults != null)
      {
        ArgMap defaultResources = PlatformDefaults.Resources;
        _strings.Add((IDictionary)defaultResources.GetArgMap("string", emptyMap));
        _globalStyles.Add((IDictionary)defaultResources.GetArgMap("style", emptyMap));
        _stringLists.Add((IDictionary)defaultResources.GetArgMap("string-array", emptyMap));
        // Color names are lower-cased to match GetColor's lookups.
        ArgMap colorMap = defaultResources.GetArgMap("color", emptyMap);
        ArgMap lcMap = new ArgMap();
        foreach (var item in colorMap)
        {
          lcMap.Put(item.Key.ToLowerInvariant(), item.Value);
        }
        _colors.Add((IDictionary)lcMap);
      }

      // Map is to be filled in with Strings, LayoutDefinitions, Drawables, and other GUI resources.
      _resources = new ArgMap();

      // Elements are files ending in "attrs.xml"
      _resources.Put("string", _strings);
      // Styles parsed from this app's resource files land in _appStyles, while the copied defaults
      // stay in _globalStyles; GetStyle merges both, with app entries winning.
      _resources.Put("style", _appStyles);
      _resources.Put("global-style", _globalStyles);
      _resources.Put("string-array", _stringLists);
      _resources.Put("color", _colors);
      OS.Instance.TimeLog.Stamp("GR {0}: Initialization", mApp?.Name);

      InitResources();
      OS.Instance.TimeLog.Stamp("GR {0}: InitResources", mApp?.Name);

      _includeParents.Clear();
      // main_shell counts as an include parent while the layout loads, so a layout that includes
      // main_shell gets an error node instead.
      _includeParents.Add("res/layout/main_shell.xml");

      // Loads and expands the requested layout; when it is main_shell this also sets _mainLayout.
      ViewConfig = GetFileContent(theFilename, true);

      _includeParents.Clear();
      OS.Instance.TimeLog.Stamp("GR {0}: Get ViewConfig", mApp?.Name);

      CreateTempFiles();
      OS.Instance.TimeLog.Stamp("GR {0}: Create temp files", mApp?.Name);
    }

    void CreateTempFiles()
    {
      // Writes every image or misc entry under 'res/file/' with a listed suffix into a new random
      // folder, keeping its relative path, so 'res/file/help/a.css' becomes 'help/a.css' inside
      // that folder.
      TempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      // basePath ends with a separator, so the check below accepts only paths inside the folder
      // and not a sibling folder whose name starts with the same text.
      string basePath = Path.GetFullPath(TempPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;

      foreach (var item in _imgFiles.Concat(_miscFiles))
      {
        string file = item.Key;
        string filel = file.ToLowerInvariant();
        if (file.StartsWith("res/file/"))
        {
          foreach (var v in _htmlTempFileSuffixList)
          {
            if (filel.EndsWith(v))
            {
              string fileName = Path.GetFullPath(Path.Combine(TempPath, file.Substring("res/file/".Length)));
              // Entries whose relative path resolves outside the folder, for example through '..',
              // are skipped.
              if (!fileName.StartsWith(basePath, StringComparison.Ordinal))
              {
                break;
              }
              Directory.CreateDirectory(Path.GetDirectoryName(fileName));
              var s = item.Value as string;
              // A string value is written as text and a non-empty byte array as bytes; any other
              // value only creates the directory.
              if (s != null && !string.IsNullOrEmpty(s))
              {
                File.WriteAllText(fileName, s);
              }
              var blob = item.Value as byte[];
              if (blob == null || blob.Length == 0)
              {
                break;
              }
              File.WriteAllBytes(fileName, blob);
              break;
            }
          }
        }
      }
    }

    void RemoveTempFiles()
    {
      // Deletes the temp folder and everything under it; TempPath becomes empty rather than null.
      if (Directory.Exists(TempPath))
      {
        Directory.Delete(TempPath, true);
      }
      TempPath = String.Empty;
    }

    public void RemoveRootChildren()
    {
      // Detaches the views of the main layout's direct children on the main thread; the nodes keep
      // their 'view' entries.
      if (_mainLayout == null) return;

      IList<ArgMap> children = _mainLayout.GetList<ArgMap>("children");
      if (children == null) return;

      Platform.Instance.InvokeOnMainThread(delegate
      {
        foreach (var ch in children)
        {
          var view = ch.Get("view");
          if (view != null)
          {
            Platform.Instance.RemoveViewFromParent(view);
          }
        }
      });
    }

    // This can only be called from the UI thread, since this
    // function adds the sub-views to the visual tree.
    void LoadInjectionViews(ArgMap viewConfig)
    {
      // Gives each injected child a view taken from the pool for its element name, and recurses
      // only into injected children.
      if (viewConfig == null) return;

      IList<ArgMap> children = viewConfig.GetList<ArgMap>("children");
      if (children == null) return;

      foreach (var ch in children)
      {
        bool isInjected = ch.GetBool("isInjected");
        if (isInjected)
        {
          string viewName = ch.GetString("name");
          object view = GetInjectionView(viewName);
          ch.Put("view", view);
          LoadInjectionViews(ch);
        }
      }
    }

    // This can be called from any thread, since this function
    // queues up work to be done on the UI thread.
    private void RemoveInjectionTree(ArgMap viewConfig)
    {
      // Queues every direct child's view for removal and returns injected views to their pool,
      // recursing into injected children. Other children get a fresh copy of 'rawAttrs' as their
      // attributes and are marked for re-expansion. The 'children' entry is removed at the end, so
      // the caller must put a new list in place.
      if (viewConfig == null) return;

      IList<ArgMap> children = viewConfig.GetList<ArgMap>("children");
      if (children == null) return;

      foreach (var ch in children)
      {
        object view = ch.Get("view");
        _viewActionQueue.Enqueue(view);

        bool isInjected = ch.GetBool("isInjected");
        if (isInjected)
        {
          string viewName = ch.GetString("name");
          ch.Remove("view");
          // The pool for this name must already exist, which holds for views that came from
          // GetInjectionView under the same name.
          ReleaseInjectionView(viewName, view);

          RemoveInjectionTree(ch);
        }
        else
        {
          // This branch is not an injection point.
          // Reset there XML attributes if they
          // had previously been modified.
          ArgMap rawAttrs = ch.GetArgMap("rawAttrs");
          if (rawAttrs != null)
          {
            ArgMap cloneAttrs = rawAttrs.DeepClone();
            ch.Put("attrs", cloneAttrs);
            ch.Remove("_expanded_");
            ch.Put("_reverted_", true);
          }
        }
      }
      viewConfig.Remove("children");
    }

    public void Deflate()
    {
      // Closes the root model and tears down the view tree on the main thread, then deletes the
      // temp folder and clears ViewConfig on the calling thread.
      Platform.Instance.InvokeOnMainThread(delegate
      {
        var viewModel = ViewConfig["view"] as KfModel;
        viewModel?.Close();
        ViewConfig.Remove("view");
        Deflate(ViewConfig);
      });

      RemoveTempFiles();
      ViewConfig = null;
    }

    public void Deflate(ArgMap viewConfig)
    {
      // Deflates 'origChildren', or 'children' when none were saved, depth first and empties that
      // list, then detaches and releases this node's view and clears the node; ApplyLayoutSpec
      // ignores a node cleared this way.
      if (viewConfig == null) return;

      IList<ArgMap> children = viewConfig.GetList<ArgMap>("origChildren");
      if (children == null)
      {
        children = viewConfig.GetList<ArgMap>("children");
      }
      if (children != null)
      {
        foreach (var child in children)
        {
          Deflate(child);
        }
        children.Clear();
      }

      // This is to release the watches / bindings on the Model.
      var view = viewConfig["view"];
      if (view != null)
      {
        Platform.Instance.RemoveViewFromParent(view);
        // IDisposable takes precedence: a view that is both disposable and a model is disposed,
        // not closed.
        var disposable = view as IDisposable;
        var model = view as KfModel;
        if (disposable != null)
        {
          disposable.Dispose();
        }
        else if (model != null)
        {
          model.Close();
        }
      }

      viewConfig.Clear();
    }

    public void ExpandXml(ArgMap xml, string xidParent = null, int xidCounter = 0)
    {
      // Expands one node in place and recurses into its children: names are normalized, the
      // original attributes saved as 'rawAttrs' and a uuid assigned. Include nodes are replaced by
      // the included layout, styles merged, and '{...}' values turned into binding configs or
      // resolved resources. 'resources' children go to the resource tables and the id is
      // registered. The '_expanded_' mark set at the end makes repeat calls return at once until
      // something removes it.
      bool expandModel = false;
      if (xml == null) return;

      if (xml.Contains("_expanded_"))
      {
        return; // Already expanded
      }

      // The '_xxid' path joins the parent path and this node's index among its siblings, so parent
      // 'root' with counter 2 gives 'root.2'; the counter restarts at 0 for this node's own
      // children.
      if (xidParent != null)
      {
        xidParent += "." + xidCounter;
        xml.Put("_xxid", xidParent);
      }
      xidCounter = 0;
      if (xml == _mainLayout)
      {
        _needExpand = false;
      }
      // Each node keeps the instance that expanded it; FindById uses it to fall back to that
      // instance's id map.
      xml.Put("appResources", this);

      ArgMap rawAttrs = xml.GetArgMap("rawAttrs");
      // 'rawAttrs' exists only on nodes expanded before or reverted by RemoveInjectionTree, so
      // normalization and the raw copy happen once, and expandModel marks a first expansion.
      if (rawAttrs == null)
      {
        NormalizeNames(xml);
        NormalizeNameField(xml);
      }

      // "include" elements are replaced by the content of the included layout.
      string eltName = xml.GetString("name");

      ArgMap workingAttrs = xml.GetArgMap("attrs");
      if (workingAttrs == null)
      {
        workingAttrs = new ArgMap();
        xml.Put("attrs", workingAttrs);
      }
      if (rawAttrs == null && workingAttrs != null)
      {
        NormalizeNames(workingAttrs);
        // The deep copy keeps the attributes as written, before defaults and styles are merged, so
        // a revert can restore them.
        rawAttrs = workingAttrs.DeepClone();
        xml.Put("rawAttrs", rawAttrs);
        expandModel = true;
      }

      // Assign a unique ID to every instance. This ID will
      // be used to directly correspond to an instance in a parent's parse tree.
      // This is required because MarkupExtension can be used to bind
      // view attributes to other views in the tree, so it needs to know
      // the instance that is being bound exactly.
      int uuid = xml.GetInt("uuid");
      // uuid 0 means unassigned; the counter is incremented first, so the first uuid is 1, and it
      // is static, so numbering continues across all instances.
      if (uuid == 0)
      {
        _uuidCount++;

        // make sure uuid != 0
        uuid = _uuidCount;
        xml.Put("uuid", uuid);
      }

      if ("include".Equals(eltName))
      {
        // The layout name is taken after its first '/', so '@layout/panel' loads
        // 'res/layout/panel.xml'; a value without '/' throws.
        string layout = workingAttrs.GetString("layout");
        int slash = layout.IndexOf("/", StringComparison.Ordinal);
        if (slash == -1)
        {
          throw new ArgumentException("Malformed layout=" + layout);
        }
        string layoutFile = "res/layout/" + layout.Substring(slash + 1);
        if (!layoutFile.EndsWith(".xml"))
        {
          layoutFile += ".xml";
        }

        ArgMap included = GetFileContent(layoutFile, false);
        // A missing layout leaves the include node unexpanded and without the '_expanded_' mark.
        if (included == null) return;

        if (_includeParents.Contains(layoutFile))
        {
          // A layout that includes itself would never end.
          included = GenerateErrorNode("@string/E_RecursiveInclude");
          layoutFile = null;
        }
        else
        {
          // The cached layout is deep-cloned so variable substitution for this include leaves the
          // shared copy alone, and the file stays an include parent until its expansion below
          // ends.
          included = included.DeepClone();
          _includeParents.Add(layoutFile);
          // The include node's own 'var_' and 'var:' attributes are substituted into the copy.
          ArgMap includeAttrs = new ArgMap(xml.GetArgMap("attrs"));
          ApplyIncludeVariables(included, includeAttrs);
        }

        string parent = xml.GetString("parent", "");
        // The include node turns into the included layout in place, keeping its 'parent' name and
        // its slot in the parent's children, and is then expanded with the same id path.
        xml.Clear();
        xml.DeepAdd(included);
        xml.Put("parent", parent);
        ExpandXml(xml, xidParent, xidCounter);
        if (layoutFile != null)
        {
          _includeParents.Remove(layoutFile);
        }
        return;
      }

      // The merged attribute map returned here is now the node's 'attrs', and the loop below edits
      // it in place.
      ArgMap defaults = SetAttrDefaults(xml);
      // We know if the attribute name has a 'binding' suffix, then we can turn the value into
      // a binding source. But we will also parse the attribute value now, if the value
      // starts with a '{' it means to treat the attribute value as a markup extension, otherwise
      // treat as a straight value.

      // Sort out the attribute mappings
      IList<ArgMap> children = xml.GetList<ArgMap>("children", new List<ArgMap>());

      // "in-view" attribute mapping.
      // While we could build up this list external to the parse tree somewhere,
      // it actually simplifies things to collapse it into the XML. This also
      // gives us a good way to track what is mapped.
      IList<ArgMap> attrBindingList = xml.GetList<ArgMap>("sourceList");
      if (attrBindingList == null)
      {
        attrBindingList = new List<ArgMap>();
        xml.Put("sourceList", attrBindingList);
      }

      // This data only exists once for every direct instance relationship. These
      // values apply to the attributes of the parent, and can be removed or replaced
      // in the parent's attributes for this particular instance.
      ArgMap dataDefaults = xml.GetArgMap("dataDefaults");
      if (dataDefaults == null)
      {
        dataDefaults = new ArgMap();

        dataDefaults.Put("add", new ArgMap());
        dataDefaults.Put("rm", new List<string>());
        xml.Put("dataDefaults", dataDefaults);
      }

      ArgMap addDefaults = dataDefaults.GetArgMap("add");


            IList<string> rmDefaults = dataDefaults.GetList<string>("rm");
      // Iterates over a copy of the keys because entries are removed and replaced inside the loop.
      foreach (string key in new HashSet<string>(defaults.Keys))
      {
        string attrValue = defaults.GetString(key);
        if (attrValue == null) continue;

        // What attribute is being targeted? left part? right part
        // What source attribute(s) is driving this caching? left part? right part
        // multi-source or single source? Expression too?
        if (attrValue.StartsWith("{"))
        {
          ArgMap bindingConfig; 
          string attrKey = key;
          // A '::binding' suffix, added by CombineAttributes, is stripped to give the target
          // attribute name.
          if (key.EndsWith("::binding"))
          {
            attrKey = key.Substring(0, key.Length - "::binding".Length);
          }
          if (ProcessBindingSpec(attrKey, attrValue, attrBindingList, out bindingConfig))
          {
            object value = bindingConfig.Get(BindingAttributes.DEFAULT);
            // A value already recorded in 'add' is restored. Otherwise a binding default is put on
            // the attribute only on the first expansion, removed on later ones, and recorded in
            // 'add'. FinishInflate later moves these keys from 'add' to 'rm' once the model has
            // read them.
            if (addDefaults.Contains(attrKey))
            {
              defaults.Put(attrKey, addDefaults.Get(attrKey));
              rmDefaults.Remove(attrKey);
            }
            else if (value != null)
            {
              if (expandModel)
              {
                defaults.Put(attrKey, value);
              }
              else
              {
                defaults.Remove(attrKey);
              }
              rmDefaults.Remove(attrKey);
              addDefaults.Put(attrKey, value);
            }
          }
        }
        else if (attrValue.StartsWith("@array"))
        {
          defaults.Remove(key);
          IList<string> sl = GetStringList(attrValue);
          if (sl != null)
          {
            defaults.Put(key, sl);
          }
        }
        else if (attrValue.StartsWith("@string"))
        {
          defaults.Remove(key);
          string sl = ParseString(attrValue, null);
          if (sl != null)
          {
            defaults.Put(key, sl);
          }
        }
        else if (attrValue.StartsWith("@file"))
        {
          defaults.Remove(key);
          string fd = GetFileAsString(attrValue, null);
          if (fd != null)
          {
            defaults.Put(key, fd);
          }
        }
      }

      children = xml.GetList<ArgMap>("children", new List<ArgMap>());

      List<ArgMap> resourcesNodes = new List<ArgMap>();
      ArgMap resourcesNode = xml.GetArgMap("resources");
      // 'resources' children are merged into the node's 'resources' entry and parsed into this
      // instance's tables, then taken out of the children so no view is created for them.
      foreach (ArgMap ch in children)
      {
        string name = ch.GetString("name");
        if ("resources".Equals(name))
        {
          if (resourcesNode == null)
          {
            resourcesNode = new ArgMap();
            xml.Put("resources", resourcesNode);
            resourcesNode.DeepAdd(ch);
          }
          else
          {
            CombineResources(resourcesNode, ch);
          }
          resourcesNodes.Add(ch);
          ParseResourceXml(ch, _resources);
        }
      }
      if (resourcesNodes.Count > 0)
      {
        foreach (var rn in resourcesNodes)
        {
          children.Remove(rn);
        }
        xml.Put("children", children);
      }

      // 'origChildren' is recorded only once, before include loops replace entries.
      if (xml.GetList<ArgMap>("origChildren") == null)
      {
        xml.Put("origChildren", children);
      }
      // Children of a 'List' node are not expanded and are dropped from 'children'; 'origChildren'
      // still holds them.
      if (eltName != "List")
      {
        // Post-order traversal of the parse tree
        foreach (ArgMap ch in children)
        {
          // Each child records its parent's element name.
          ch.Put("parent", eltName);
        }
        List<ArgMap> newList = new List<ArgMap>();
        foreach (ArgMap ch in children)
        {
          string curEltName = ch.GetString("name");
          if ("include".Equals(curEltName))
          {
            string parentId = xidParent;
            string xfile = ch.GetString("_xfile");
            string xid = ch.GetString("_xid");
            // For these shell layouts the include's own '_xid' is ignored, so at the top level
            // they get no id path.
            if ((xfile == "res/layout/main_shell.xml") ||
                 (xfile == "res/layout/main_update.xml") ||
                 (xfile == "res/layout/main_messagebox.xml") ||
                (xfile == "res/layout/main_numerickeypad.xml"))
            {
              xid = null;
            }
            // At the top level the include's '_xid' starts the id path; below it, the include
            // takes the next sibling index.
            if (xidParent == null)
            {
              parentId = xid;
            }
            else
            {
              parentId = (xidParent + "." + xidCounter++);
            }

            // 'attrs|loop' reads the loop attribute inside attrs; a looping include is replaced by
            // one expanded copy per generated value combination, numbered from 0 under the same
            // parent path.
            string loop = ch.GetString("attrs|loop");
            if (loop == null)
            {
              ExpandXml(ch, parentId, 0);
              newList.Add(ch);
            }
            else
            {
              List<ArgMap> resChildren = ProcessIncludeLoop(ch, loop);

              int xidLoop = 0;
              foreach (ArgMap looped in resChildren)
              {
                ExpandXml(looped, parentId, xidLoop++);
              }

              newList.AddRange(resChildren);

              // Now because the one include was replaced with length(n) includes, we need
              // to update origChildren so the View tree will work during an inflate.
              xml.Put("origChildren", newList);
            }
          }
          else
          {
            // Ordinary children take consecutive indices, counted together with includes at this
            // level.
            ExpandXml(ch, xidParent, xidCounter++);
            newList.Add(ch);
          }
        }

        children = newList;
        xml.Put("children", children);
      }
      else
      {
        xml.Put("children", new List<ArgMap>());
      }

      if ("TableLayout".Equals(eltName))
      {
        // Every row of a TableLayout is forced to fill the parent's width.
        foreach (ArgMap ch in children)
        {
          ch.GetArgMap("attrs").Put("width", "match_parent");
        }
      }

      // Fix up ID element
      string xId = defaults.GetString("vid");
      if (xId == null)
        xId = defaults.GetString("id");

      if (xId != null)
      {
        // 'vid' wins over 'id', and the text up to the first '/' is dropped, so '@+id/ok' is
        // stored as 'ok'.
        int len = xId.IndexOf("/");
        if (len > 0)
          xId = xId.Substring(len + 1);
        _idMap.Put(xId, xml);
      }
      xml.Put("_expanded_", true);
    }

    /**
     * Returns true if the attribute should be bound, returns false if the attribute value
     * should be used as a constant value. If this method returns true, then the parsed markup extension
     * is placed in the bindingConfig out parameter.
     *
     * @param attrName The name of the attribute being bound
     * @param attrValue the value of the attribute being bound. If it starts with a '{' then
     * binding should be performed, otherwise just use the value.
     * @param sourceList The source list of binding 'sources' to add to.
     * @param bindingConfig the output parameter that holds the parsed value of the attribute. This is pulled
     * from the sourceList or created via the attrValue.
     * @return
     */
    bool ProcessBindingSpec(string attrName, string attrValue, IList<ArgMap> sourceList, out ArgMap bindingConfig)
    {
      // A value that parses to no keys is treated as a constant.
      bindingConfig = XamlAttributeParser.parse(attrValue);
      if (bindingConfig.Keys.Count == 0)
        return false;
      // 'remoteplugin' is accepted as another name for the remote type; only remote, local and row
      // types become bindings.
      string bindType = bindingConfig.GetString("type").ToLowerInvariant();
      if ("remoteplugin".Equals(bindType))
      {
        bindType = BindingAttributes.BindingTypeRemote;
      }
      bindingConfig.Put("type", bindType);
      if (!BindingAttributes.BindingTypeRemote.Equals(bindType)
                  && !BindingAttributes.BindingTypeLocal.Equals(bindType)
                  && !BindingAttributes.BindingTypeRow.Equals(bindType))
      {
        return false;
      }

      // These are the per-view unique binding values. That's why they are mutated directly.
      bindingConfig.Put(BindingAttributes.PROPERTY_NAME, attrName);

      // The remote property is the unnamed parameter, else an explicit remote name, else the
      // attribute's own name.
      bindingConfig.Put(BindingAttributes.REMOTE_PROPERTY_NAME,
        bindingConfig.GetString(BindingAttributes.DEFAULT_PARM, bindingConfig.GetString(BindingAttributes.REMOTE_PROPERTY_NAME, attrName)));

      // This is a global, shared, managed resource
      string mapName = bindingConfig.GetString(BindingAttributes.MAPP, BindingAttributes.MAPP_DEFAULT_NAME);
      // The MAPP name, or the default name, is replaced by the entry stored for it in _pathMap.
      bindingConfig.Put(BindingAttributes.MAPP, _pathMap.Get(mapName));

      // find any existing source bindings, should only be 1 or zero
      ArgMap existingBind = null;
      // Only one source per attribute is kept: an existing entry is removed and the new one
      // appended at the end of the list.
      foreach (ArgMap ab in sourceList)
      {
        if (ab.GetString(BindingAttributes.PROPERTY_NAME).Equals(attrName))
        {
          existingBind = ab;
          break;
        }
      }

      // Find and remove the existing config if any, then add this as the last item.
      if (existingBind != null)
      {
        sourceList.Remove(existingBind);
      }
      sourceList.Add(bindingConfig);

      return true;
    }

    // This can only be called from the UI thread, since it will call
    // the expensive "LayoutView" function.
    void FinishInflate(ArgMap viewConfig)
    {
      var view = viewConfig.Get("view");
      var parentView = viewConfig.Get("parentView");
      // When the parent view is a component, its model becomes this model's ParentModel.
      KfModel parentModel = null;
      if (parentView is IKfComponent)
      {
        parentModel = ((IKfComponent)parentView).Model;
      }

      if (view == null)
      {
        // This is a layout "string" element with no view
        return;
      }

      _inflationCount++;

      ArgMap attrs = viewConfig.GetArgMap("attrs");

      // Remove the default data that was added to this model only.
      // Model instances should not have cached results shared.
      ArgMap dataDefaults = viewConfig.GetArgMap("dataDefaults");
      // Keys recorded under 'rm' on earlier inflations are stripped from attrs before
      // SetViewConfig reads them.
      IList<string> rmList = null;
      if (dataDefaults != null)
      {
        rmList = dataDefaults.GetList<string>("rm");
        foreach (string toRemove in rmList)
        {
          attrs.Remove(toRemove);
        }
      }

      // Views that are not IKfComponent skip the model handoff, but their cached defaults are
      // still moved below.
      if (view is IKfComponent)
      {
        KfModel model = ((IKfComponent)view).Model;
        model.ParentModel = parentModel;

        // This does the mapping of the attributes to the View.
        // Note: it also adds bindings when done
        model.SetViewConfig(this, viewConfig);
      }

      // Prepare the model to monitor the attributes for changes from the view
      if (dataDefaults != null)
      {
        // Once the model has read them, every 'add' default is removed from attrs and recorded in
        // 'rm', so the next inflation strips it first, and 'add' is emptied.
        ArgMap dataAdd = dataDefaults.GetArgMap("add");
        foreach (string key in dataAdd.Keys)
        {
          attrs.Remove(key);
          rmList.Add(key);
        }
        dataAdd.Clear();
      }
      _inflationCount--;
    }

    /// <summary>
    /// Renames keys found in the conversion map, so 'layout_width' becomes 'width'; iterating a
    /// copy of the keys allows renaming during the loop, and if both names are present the old
    /// name's value wins.
    /// </summary>
    private void NormalizeNames(ArgMap xml)
    {
      foreach (string key in new List<string>(xml.Keys))
      {
        string converted = _nameConversionMap.GetString(key);
        if (converted != null)
        {
          object saved = xml[key];
          xml.Remove(key);
          xml.Put(converted, saved);
        }
      }
    }

    /// <summary>
    /// Maps the element name itself, so 'TextView' becomes 'Label'.
    /// </summary>
    private void NormalizeNameField(ArgMap xml)
    {
      string val = xml.GetString("name");
      if (val == null) return;

      string converted = _nameConversionMap.GetString(val);
      if (converted != null)
      {
        xml.Put("name", converted);
      }
    }

    private IList<string> GetStringList(string stringListName)
    {
      string val = _stringLists.GetString(stringListName);
      if (val == null)
      {
        val = stringListName;
      }

      IList<string> list = null;
      if (val != null && val.Contains(","))
      {
        list = new List<string>(val.Split(','));
      }
      else
      {
        if (stringListName.StartsWith("@"))
        {
          int idx = stringListName.IndexOf("/");
          if (idx >= 0)
          {
            stringListName = stringListName.Substring(idx + 1);
          }
        }

        list = _stringLists.GetList<string>(stringListName);
      }
      if (list == null)
      {
        list = new List<string>();
        list.Add(val);
      }

      return list;
    }

    // Raw looks like: @string/AngleLabel, returns the string value assigned
    // or the string passed in if nothing found. If it is a multi-level reference
    // will return top level string - no recursion
    private string GetString(string stringName, string defaultString)
    {
      // A null name returns defaultString.
      if (stringName == null)
        return defaultString;

      // If it comes back null, return the raw string name, for example '123.4' could be
      // converted to '@string/85234'
      string resultVal = defaultString;

      // If it comes back not not null and not a @string then the actual localized string
      // has been returned as such...
      bool found = _strings.Contains(stringName);
      // The name is first looked up as a whole key, so a plain 'AngleLabel' resolves here;
      // '@string/AngleLabel' is not a key and is resolved below through the part after '/'.
      stringName = _strings.GetString(stringName, stringName);

      if (stringName.StartsWith("@"))
      {
        if (stringName.StartsWith("@file"))
        {
          // some apps need to read the content of a file rather than just reference it.
          resultVal = GetFileAsString(stringName, null);
        }
        else
        {
          // A reference without '/' is returned unchanged; one whose target is not in the table
          // falls through to defaultString.
          int idx = stringName.IndexOf("/");
          if (idx < 0)
            return stringName;

          string intern = stringName.Substring(idx + 1);
          if (_strings.Contains(intern))
          {
            return _strings.GetString(intern);
          }
        }
      }
      else if (found)
      {
        return stringName;
      }

      return resultVal;
    }


    private string GetFileAsString(string filename, string defaultContents)
    {
      // Byte content is decoded as UTF-8 and strings pass through; any other content gives
      // defaultContents.
      var raw = GetFile(filename, null);
      if (raw == null)
      {
        return defaultContents;
      }

      var retVal = ConvertBlobToUTF8String(raw);

      return retVal ?? defaultContents;
    }


    public object GetFile(string filename, object defaultContents)
    {
      // Accepts '@file/name', 'name' or 'res/file/name' and looks it up in the scored file map, so
      // '@file/help.html' becomes 'res/file/help.html'.
      if (filename == null)
        return defaultContents;

      if (filename.StartsWith("@"))
      {
        int idx = filename.IndexOf("/");
        if (idx > 0)
          filename = filename.Substring(idx + 1);
      }

      if (!filename.StartsWith("res/file"))
      {
        filename = "res/file/" + filename;
      }

      var content = _filteredFileMap.Get(filename);
      if (content == null)
      {
        return defaultContents;
      }

      return content;
    }


    private void CombineResources(ArgMap existingResources, ArgMap addResources)
    {
      // Merges another 'resources' element into the one kept on the node: its attributes are added
      // over the existing ones and its children appended.
      ArgMap existingAttrs = existingResources.GetArgMap("attrs");
      if (existingAttrs == null)
      {
        existingAttrs = new ArgMap();
        existingResources.Put("attrs", existingAttrs);
      }
      existingAttrs.Add(addResources.GetArgMap("attrs"));

      IList<ArgMap> existingChildren = existingResources.GetList<ArgMap>("children");
      if (existingChildren == null)
      {
        existingChildren = new List<ArgMap>();
        existingResources.Put("children", existingChildren);
      }
      IList<ArgMap> children = addResources.GetList<ArgMap>("children");
      if (children != null)
      {
        existingChildren.AddRange(children);
      }
    }

    string ConvertBlobToUTF8String(Object raw)
    {
      if (raw is string) return (string)raw;

      if (raw is byte[]) return Encoding.UTF8.GetString((byte[])raw);

      return null;
    }


    private void ApplyIncludeVariables(ArgMap layoutXml, ArgMap includeAttributes)
    {
      // Replaces '${name}' with the value of each 'var_name' or 'var:name' include attribute in
      // every attribute of this node and, recursively, its children. An include with
      // 'var:label'='Gain' turns 'text=${label} dB' into 'text=Gain dB'. Keys must be longer than
      // the four-character prefix, and a node without 'attrs' is left as it is.
      ArgMap layoutAttrs = layoutXml.GetArgMap("attrs", new ArgMap());

      // "var:" or "var_" tag name on an include will change the value
      // of the "${ }" reference in all the included attributes.
      foreach (var item in includeAttributes)
      {
        if (item.Key.StartsWith("var_", StringComparison.Ordinal) || item.Key.StartsWith("var:", StringComparison.Ordinal))
        {
          if (item.Key.Length > 4)
          {
            string value = (string)item.Value;
            string rep = "${" + item.Key.Substring(4) + "}";

            // Iterates over a copy because values are replaced during the loop.
            foreach (var att in new ArgMap(layoutAttrs))
            {
              string attVal = (string)att.Value;
              attVal = attVal.Replace(rep, value);
              layoutAttrs.Put(att.Key, attVal);
            }
          }
        }
      }

      // Apply the variables to sub-elements in the others
      foreach (ArgMap eltChild in layoutXml.GetList<ArgMap>("children", new List<ArgMap>()))
      {
        ApplyIncludeVariables(eltChild, includeAttributes);
      }
    }

    private void ProcessIncludeLoopItem(ArgMap include, List<ArgMap> childList, string[] loopList, int loopIndex)
    {
      // Expands one loop spec and recurses for the next, so several specs form a nested product;
      // at the innermost level the include, with its current 'var:' values, is deep-cloned into
      // childList. 'num,id,start[,end[,step]]' counts from start to end inclusive;
      // 'enum,id,v1,...' lists values. A spec with fewer than three fields adds nothing.
      ArgMap attrs = include.GetArgMap("attrs");
      string[] loopListItem = loopList[loopIndex++].Split(',');
      if (loopListItem == null || loopListItem.Length < 3) return;

      string loopListItemType = loopListItem[0];
      string id = loopListItem[1];
      if ("num".Equals(loopListItemType))
      {
        string startVal = loopListItem[2];
        string countVal;
        if (loopListItem.Length > 3)
        {
          countVal = loopListItem[3];
        }
        else
        {
          countVal = loopListItem[2];
        }
        double start = double.Parse(startVal, CultureInfo.InvariantCulture);
        double count = double.Parse(countVal, CultureInfo.InvariantCulture);
        double step = 1;
        if (loopListItem.Length > 4)
        {
          step = double.Parse(loopListItem[4], CultureInfo.InvariantCulture);
        }

        // The bound is inclusive and the counter is a double, so 'num,x,0,1,0.5' yields '0', '0.5'
        // and '1'; whole values are written without a decimal point.
        for (double i = start; i <= count; i += step)
        {
          string value;
          if (((int)i) == i)
          {
            value = ((int)i).ToString(CultureInfo.InvariantCulture);
          }
          else
          {
            value = i.ToString(CultureInfo.InvariantCulture);
          }

          // The clone keeps this 'var:' attribute, and ApplyIncludeVariables substitutes it when
          // the clone's include is expanded.
          attrs.Put("var:" + id, value);
          if (loopIndex < loopList.Length)
          {
            ProcessIncludeLoopItem(include, childList, loopList, loopIndex);
          }
          else
          {
            ArgMap looped = include.DeepClone();
            childList.Add(looped);
          }
        }
      }
      else if ("enum".Equals(loopListItemType))
      {
        for (int i = 2; i < loopListItem.Length; i++)
        {
          string value = loopListItem[i];
          attrs.Put("var:" + id, value);
          if (loopIndex < loopList.Length)
          {
            ProcessIncludeLoopItem(include, childList, loopList, loopIndex);
          }
          else
          {
            ArgMap looped = include.DeepClone();
            childList.Add(looped);
          }
        }
      }
    }

    private List<ArgMap> ProcessIncludeLoop(ArgMap include, string loopSpecs)
    {
      List<ArgMap> childList = new List<ArgMap>();
      // Specs are separated by ';', so 'num,ch,1,3;enum,m,a,b' gives 3 × 2 = 6 copies.
      string[] loopList = loopSpecs.Split(';');
      if (loopList == null || loopList.Length == 0)
      {
        childList.Add(include);
        return childList;
      }

      ProcessIncludeLoopItem(include, childList, loopList, 0);
      return childList;
    }

    private ArgMap SetAttrDefaults(ArgMap xml)
    {
      // Builds the effective attributes in rising priority: viewer defaults for the element, then
      // the named style, then the node's own attributes. An '@style/Override' style for the
      // element is merged over those own attributes and so beats them. Values that print as empty
      // text are dropped, and the result replaces 'attrs' and is returned.
      string theEltName = xml.GetString("name");
      ArgMap attributes = xml.GetArgMap("attrs");
      if (attributes == null)
      {
        attributes = new ArgMap();
      }
      ArgMap defaultAtt = GetViewerDefaultStyle(theEltName);
      xml.Put("viewDefaults", defaultAtt);

      ArgMap newAttrs = new ArgMap(defaultAtt);
      string theStyle = attributes.GetString("style");
      if (theStyle != null)
      {
        ArgMap styleMap = GetStyle(theStyle);
        CombineAttributes(newAttrs, styleMap);
      }

      // Check for custom style, example "@style/OverrideTextView".
      ArgMap custom = GetStyle("@style/Override" + theEltName);
      if (custom != null)
      {
        CombineAttributes(attributes, custom);
      }

      CombineAttributes(newAttrs, attributes);
      foreach (KeyValuePair<string, object> item in newAttrs.Where(p => string.IsNullOrEmpty(p.Value.ToString())).ToList())
      {
        newAttrs.Remove(item.Key);
      }

      xml.Put("attrs", newAttrs);

      return newAttrs;
    }

    private static void CombineAttributes(ArgMap destAttributes, ArgMap attributesToAdd)
    {
      // Copies entries, storing a string that starts with '{' and names a local, remote or row
      // binding type under 'key::binding' so ExpandXml parses it. The test uses a lower-cased
      // copy, but the original value is stored; a plain key set by an earlier layer is kept
      // alongside it.
      foreach (var pair in attributesToAdd)
      {
        string val = pair.Value as string;
        if (val != null)
        {
          val = val.ToLowerInvariant();
        }
        if (!pair.Key.EndsWith("::binding")
          && (val != null) && val.StartsWith("{")
          && (val.Contains(BindingAttributes.BindingTypeLocal)
          || val.Contains(BindingAttributes.BindingTypeRemote)
          || val.Contains(BindingAttributes.BindingTypeRow)))
        {
          destAttributes.Put(pair.Key + "::binding", pair.Value);
        }
        else
        {
          destAttributes.Put(pair.Key, pair.Value);
        }
      }
    }

    private ArgMap GetViewerDefaultStyle(string name)
    {
      // Results are cached per element name, so the default style is computed and cleaned of blank
      // values only once.
      ArgMap def = _viewerDefCache.GetArgMap(name);
      if (def != null)
      {
        return def;
      }

      def = GetDefaultStyle(name, false);
      foreach (KeyValuePair<string, object> item in def.Where(p => string.IsNullOrEmpty(p.Value.ToString())).ToList())
      {
        def.Remove(item.Key);
      }
      _viewerDefCache[name] = def;

      return def;
    }

    public ArgMap GetDefaultStyle(string name, bool includeBlankAttrs)
    {
      // Returns a new map: the global 'CommonDefaults' style overlaid with the named style.
      ArgMap dest = new ArgMap(_globalStyles.GetArgMap("CommonDefaults") ?? new ArgMap());
      ArgMap src = new ArgMap(GetStyle(name));
      OverlayAttributes(dest, src, includeBlankAttrs);
      return dest;
    }

    public static void OverlayAttributes(ArgMap dest, ArgMap src, bool includeBlankAttrs)
    {
      // With includeBlankAttrs false, source values that print as empty text do not override the
      // destination.
      if (includeBlankAttrs)
      {
        dest.Add(src);
        return;
      }
      foreach (KeyValuePair<string, object> item in src)
      {
        if (!string.IsNullOrEmpty(item.Value.ToString()))
        {
          dest.Put(item.Key, item.Value);
        }
      }
    }


    public ArgMap GetStyle(string styleName)
    {
      // Resolves a plain or '@style/Name' style name to a merged map and caches it under the name
      // as given. For a reference only the part after the first '/' is looked up. An unknown style
      // gives an empty map, but a '@' name without '/' returns null.
      ArgMap cachedStyle = _cachedStyles.GetArgMap(styleName);
      if (cachedStyle != null)
      {
        return cachedStyle;
      }

      string attrVal = _strings.GetString(styleName, styleName);
      if (attrVal != null && attrVal.StartsWith("@"))
      {
        int idx = styleName.IndexOf("/");
        if (idx < 0)
          return null;

        attrVal = styleName.Substring(idx + 1);
      }


      // Look up the global style and the app style; the app style overrides the global one.
      ArgMap glob = FetchStyle(attrVal, _globalStyles);
      ArgMap app = FetchStyle(attrVal, _appStyles);

      // When both tables define the style, app entries override global ones in a new map, so
      // global Panel {padding=4, color=x} plus app Panel {padding=8} gives {padding=8, color=x}.
      if (glob != null && app == null) { cachedStyle = glob; }
      else if (app != null && glob == null) { cachedStyle = app; }
      else if (glob != null && app != null)
      {
        cachedStyle = new ArgMap(glob);
        cachedStyle.Add(app);
      }
      else
      {
        cachedStyle = new ArgMap();
      }

      _cachedStyles[styleName] = cachedStyle;

      return cachedStyle;
    }

    private ArgMap FetchStyle(string styleName, ArgMap styleMap)
    {
      // A 'style' attribute names a parent style, resolved through GetStyle and its cache, and
      // this style's own entries are laid over it.
      var styleVal = styleMap.GetArgMap(styleName);
      if (styleVal == null)
        return null;

      string styleBase = styleVal.GetString("style");
      if (styleBase != null)
      {
        ArgMap modStyle = new ArgMap();
        ArgMap backVal = GetStyle(styleBase);
        if (backVal != null)
        {
          modStyle.Add(backVal);
        }
        modStyle.Add(styleVal);

        return modStyle;
      }

      return styleVal;
    }

    public static bool IsComponentVerticalOrientation( string componentName )
    {
      // Compared case-insensitively, since the list holds lower-case names.
      return ( _verticalComponents.Contains( componentName.ToLowerInvariant() ) );
    }

    private void InitResources()
    {
      // The loop through each directory. Plugins and core app share
      // the same loop.
      ParseResourceXml(GenerateResourceFileList(MApp, "attrs.xml"), _resources);
      ParseResourceXml(GenerateResourceFileList(MApp, "strings.xml"), _resources);
      ParseResourceXml(GenerateResourceFileList(MApp, "colors.xml"), _resources);
      ParseResourceXml(GenerateResourceFileList(MApp, "styles.xml"), _resources);

      List<ResourceScore> cookedList = GenerateResourceFileList(MApp, "res/drawable");
      _cookedImageMap = ResourceScore.FlattenAsArgMapValues(cookedList);

      _filteredFileMap = ResourceScore.FlattenAsArgMapValues(GenerateResourceFileList(MApp, "res/file"));
      _filteredXmlFileMap = ResourceScore.FlattenAsArgMapScores(GenerateResourceFileList(MApp, ".xml"));

      OS.Instance.TimeLog.Stamp("GR {0}: Parsed - Resources", _MApp?.Name);
    }

    List<ResourceScore> GenerateResourceFileList(KfMApp app, string filter, int depth = 0)
    {
      // Collects scored candidates for a filter from this instance's table, then appends those of
      // the parent app's instance, or of PlatformDefaults when the app has no parent; only
      // instances with an app walk up. Depth grows by one per level and is passed into scoring. A
      // '.xml' suffix picks parsed XML, '/drawable' images and '/file' misc files.
      depth++;
      List<ResourceScore> parentList = null;
      if (MApp != null)
      {
        var parent = MApp.Parent;
        if (parent != null)
        {
          parentList = parent.GuiResources.GenerateResourceFileList(app, filter, depth);
        }
        else if (this != PlatformDefaults)
        {
          // Fall back to defaults. They can only contain XML files.
          parentList = PlatformDefaults.GenerateResourceFileList(app, filter, depth);
        }
      }

      string myAppName = null;
      string reqVersion = null;
      if (app != null)
      {
        if (app.Metadata != null)
        {
          // The app's minimum viewer version and name, together with language and density, are
          // passed into scoring.
          reqVersion = app.Metadata.GetString("viewerRequirements|versionCode|min");
        }
        myAppName = app.Name;
      }

      var retVal = ResourceScore.GetScores(
        filter.EndsWith(".xml") ? _xmlFiles :
          filter.Contains("/drawable") ? _imgFiles :
          filter.Contains("/file") ? _miscFiles : null, filter, depth, myAppName, reqVersion, _language, Density, null);
      // Candidates from the parent levels come after this level's own.
      if (parentList != null)
      {
        retVal.AddRange(parentList);
      }
      return retVal;
    }

    private ArgMap GetFileContent(string filename, bool expandXml)
    {
      // Without expandXml the map is returned as fetched. Otherwise it is expanded once:
      // main_shell is deep-cloned, its missing or '...Panel' style becomes '@style/TopPanel', it
      // is never cached and it becomes _mainLayout. Other layouts are cached expanded in
      // _xmlFiles.
      if (filename == null)
        return null;

      ArgMap retVal = GetFileAsArgMap(filename);
      if (retVal == null)
        return null;

      // Main shell percolates up through adjacent windows, 
      // so do not want to cache it. Always get a new copy so it doesn't
      // get duplicated
      if (!expandXml) return retVal;

      bool isMainShell = filename.EndsWith("/main_shell.xml", StringComparison.Ordinal);

      if (!retVal.ContainsKey("_expanded_"))
      {
        // Override the TopPanel for main_shell to Panel. This is required
        // because no other style name can take screen size into account.
        if (isMainShell)
        {
          retVal = retVal.DeepClone();
          ArgMap attrs = retVal.GetArgMap("attrs");
          if (attrs == null)
          {
            attrs = new ArgMap();
            retVal.Put("attrs", attrs);
          }

          string style = attrs.GetString("style", "@style/Panel");
          // A missing style counts as '@style/Panel', so it is also replaced by TopPanel.
          if (style == null || style.EndsWith("Panel", StringComparison.Ordinal))
          {
            attrs.Put("style", "@style/TopPanel");
          }
        }

        ExpandXml(retVal, null, 0);
        if (!isMainShell)
          _xmlFiles.Put(filename, retVal);
      }
      if (isMainShell)
      {
        _mainLayout = retVal;
      }

      return retVal;
    }

    private ArgMap GetFileAsArgMap(string filename)
    {
      // Falls back to the _xmlFiles entry when no scored entry exists, and also for layouts whose
      // score depth is not 0, unless the source name contains '-mapp' or the path contains
      // '/main'. Otherwise a deep clone of the scored value is returned, so callers can change it
      // freely.
      var retVal = _xmlFiles.GetArgMap(filename);

      ResourceScore xmlFile = _filteredXmlFileMap.Get(filename) as ResourceScore;
      if (xmlFile == null) return retVal;

      // Do not use cached copies, even though they can be cached
      // per-app
      bool isLayout = filename.StartsWith("res/layout", StringComparison.Ordinal);
      if (xmlFile.Depth != 0 && isLayout)
      {
        // Make exceptions for the logging controls.
        bool isShell = filename.IndexOf("/main", StringComparison.Ordinal) >= 0;
        if ((xmlFile.Name.IndexOf("-mapp", StringComparison.Ordinal) < 0) && !isShell)
        {
          return retVal;
        }
      }

      retVal = xmlFile.ArgMapValue;
      if (retVal == null) return retVal;

      return retVal.DeepClone();
    }

    private ArgMap FindById(string id)
    {
      // Looks up this instance's id map, which ExpandXml fills.
      return _idMap.GetArgMap(id);
    }
    public ArgMap FindById(ArgMap config, string id)
    {
      // Depth-first search from config, or from the main layout when config is null, for a node
      // whose 'vid', or 'id' with the text up to '/' removed, equals id. Each call falls back to
      // its node's GuiResources id map when its subtree has no match, so a hit there can be
      // returned before later siblings are searched.
      if (config == null)
      {
        config = _mainLayout;
      }
      if (config == null)
      {
        return null;
      }
      ArgMap attrs = config.GetArgMap("attrs");
      if (attrs == null)
      {
        return null;
      }

      string xId = attrs.GetString("vid");
      if (xId == null)
      {
        xId = attrs.GetString("id");
        if (xId != null)
        {
          int i = xId.IndexOf("/");
          if (i > 0)
          {
            xId = xId.Substring(i + 1);
          }
        }
      }

      if (xId != null && xId.Equals(id))
      {
        return config;
      }

      foreach (ArgMap toSearch in config.GetList<ArgMap>("children", new List<ArgMap>()))
      {
        ArgMap found = FindById(toSearch, id);
        if (found != null)
        {
          return found;
        }
      }

      var appResources = (GuiResources)config.Get("appResources");
      if (appResources != null)
      {
        return appResources.FindById(id);
      }

      return null;
    }

    // Once the config has been created, the components need to be provided the attributes
    private void ExpandMain()
    {
      // Expands _mainLayout with main_shell counted as an include parent, the same way the
      // constructor loads it.
      _needExpand = false;
      _includeParents.Clear();
      _includeParents.Add("res/layout/main_shell.xml");
      ExpandXml(_mainLayout, null, 0);
      _includeParents.Clear();
    }

    public void FinishInflateRecursive(ArgMap component)
    {
      // Post-order, so children receive their attributes before their parent; every visited node
      // needs a 'children' list, which ExpandXml always sets.
      foreach (ArgMap child in component.GetList<ArgMap>("children"))
      {
        _inflateChildCount++;
        FinishInflateRecursive(child);
      }
      FinishInflate(component);
    }

    // Now actually create the Java/C# components and add them to the
    // View hierarchical tree. Finally, apply the css style to the libraries
    // provided classes.
    public object CreateView(ArgMap component)
    {
      // Creates the node's view unless one is stored, then its children's views depth first. A
      // component type with a public static CreateComponent(name, parentView, node) is built
      // through it, others through their parameterless constructor, and unknown names use the
      // default component. Plain-object children go into 'childObjList' instead of the view tree.
      string elementName = component.GetString("name");
      object view = component.Get("view");
      List<object> childObjList;

      if (view == null)
      {
        KfComponentAttribute fromMap;
        if (elementName == null || !_viewMap.TryGetValue(elementName, out fromMap))
        {
          fromMap = _default;
        }
        if (fromMap != null)
        {
          MethodInfo m = fromMap.ViewType.GetMethod("CreateComponent", BindingFlags.Public | BindingFlags.Static);
          if (m != null)
          {
            object[] parameters = { elementName, component.Get("parentView"), component };
            view = m.Invoke(null, parameters);
            // A KfModel result is treated as a plain object, not a visual child.
            if (view is KfModel)
            {
              component.Put("isPlainObject", true);
            }
          }
          else
          {
            view = Activator.CreateInstance(fromMap.ViewType);
          }

          // We really don't want to solely rely on intercepting Java
          // wrapped model instances. This fallback allows a KfComponent
          // to be marked as a plain object that doesn't need view wrapping.
          if (fromMap.IsPlainObject)
          {
            component.Put("isPlainObject", true);
          }
        }

        // Needed for a reverse lookup of the attributes applied to
        // this view. Needed for the model to view data bindings.
        component.Put("view", view);

      }

      childObjList = new List<object>();
      IList<ArgMap> childrenRaw = component.GetList<ArgMap>("children");
      if (childrenRaw != null)
      {
        // This loop adds all the children to the object,
        // but first adds the parent in case it needs to
        // be referenced when the child's constructor is called.
        foreach (ArgMap eltChild in childrenRaw)
        {
          // parentView is set on each child before its view is created, so CreateComponent can
          // reach the parent.
          eltChild.Put("parentView", view);
          object childObj = CreateView(eltChild);
          if (childObj != null)
          {
            if (eltChild.GetBool("isPlainObject", false))
            {
              childObjList.Add(childObj);
            }
            else
            {
              Platform.Instance.AddChildView(view, childObj);
            }
          }
        }
      }

      // 'childObjList' is removed when empty, so it reflects only the latest creation.
      if (childObjList.Count > 0)
      {
        component.Put("childObjList", childObjList);
      }
      else
      {
        component.Remove("childObjList");
      }

      return view;
    }

    private object GetInjectionView(string name)
    {
      Queue<object> views;
      // Each element name gets its own pool; an empty pool is refilled with 10 new views on the
      // main thread before one is taken.
      if (!_injectionViewPool.TryGetValue(name, out views))
      {
        views = new Queue<object>(10);
        _injectionViewPool[name] = views;
      }
      if (views.Count == 0)
      {
        // No items in the cache. Invoke on main thread to create new item.
        Platform.Instance.InvokeOnMainThread(delegate
        {
          for (int i = 0; i < 10; i++)
          {
            views.Enqueue(CreateViewObject(name));
          }
        });
      }
      return views.Dequeue();
    }

    private void ReleaseInjectionView(string name, object view)
    {
      _injectionViewPool[name].Enqueue(view);
    }

    private object CreateViewObject(string name)
    {
      // Same type lookup as CreateView, but always uses the parameterless constructor and returns
      // null when no type, not even a default, is registered.
      KfComponentAttribute fromMap;
      if (name == null || !_viewMap.TryGetValue(name, out fromMap))
      {
        fromMap = _default;
      }
      if (fromMap != null)
      {
        return Activator.CreateInstance(fromMap.ViewType);
      }
      return null;
    }

    private void ParseResourceXml(List<ResourceScore> xmlFiles, ArgMap resources)
    {
      // Candidates are sorted by ResourceScore's ordering first; entries parsed later replace
      // earlier ones with the same name.
      xmlFiles.Sort();
      foreach (var file in xmlFiles)
      {
        ArgMap xml = file.ArgMapValue;
        if (xml != null)
        {
          ParseResourceXml(xml, resources);
        }
      }
    }

    private static void ParseResourceXml(ArgMap xml, ArgMap resources)
    {
      // Only a 'resources' element is read; each child's lower-cased element name picks a table,
      // created if missing, and its 'name' attribute and text give the entry. String arrays
      // collect their 'item' texts into a list, and other kinds only get an empty table.
      if (xml == null)
        return;

      if (!"resources".Equals(xml.GetString("name")))
        return;

      List<ArgMap> defaultChildList = new List<ArgMap>();
      foreach (ArgMap subelt in xml.GetList<ArgMap>("children", defaultChildList))
      {
        string kind = subelt.GetString("name").ToLowerInvariant();
        ArgMap attrs = subelt.GetArgMap("attrs");
        string name = attrs.GetString("name");
        string value = subelt.GetString("text", "");
        IList<ArgMap> subelts = subelt.GetList<ArgMap>("children", defaultChildList);

        ArgMap resEnt = resources.GetArgMap(kind);
        if (resEnt == null)
        {
          resEnt = new ArgMap();
          resources.Put(kind, resEnt);
        }

        if ("string".Equals(kind))
        {
          // Although Android resource strings natively allow escaped HTML entities for '<', '>', and '&',
          // Microsoft uses hardcoding '\n' which needs to be treated as line termination. So... force it
          // here.
          value = value.Replace("\\n", "\n");
          resEnt.Put(name, value);
        }
        else if ("color".Equals(kind))
        {
          resEnt.Put(name.ToLowerInvariant(), value);
        }
        else if ("style".Equals(kind) || ("selector".Equals(kind)))
        {
          // Items are added to an existing style of the same name, so a later file can override
          // single items.
          ArgMap styleList = resEnt.GetArgMap(name);
          if (styleList == null)
          {
            styleList = new ArgMap();
            resEnt.Put(name, styleList);
          }

          foreach (ArgMap stylechild in subelts)
          {
            if ("item".Equals(stylechild.GetString("name")))
            {
              string styleName = stylechild.GetArgMap("attrs").GetString("name");
              string styleValue = stylechild.GetString("text", "");
              // The propertyValue map
              styleName = styleName.Replace("android:", "").Replace("agilent:", "").Replace("m:", "");
              if (styleName.Equals("width"))
              {
                styleName = "width";
              }
              else if (styleName.Equals("height"))
              {
                styleName = "height";
              }
              else if (styleName.Equals("weight"))
              {
                styleName = "weight";
              }

              styleList.Put(styleName, styleValue);
            }
          }
        }
        else if ("string-array".Equals(kind))
        {
          name = attrs.GetString("name");
          List<string> valueList = new List<string>();
          foreach (ArgMap item in subelts)
          {
            if ("item".Equals(item.GetString("name")))
            {
              valueList.Add(item.GetString("text", "").Replace("\\n", "\n"));
            }
          }
          resEnt.Put(name, valueList);
        }
      }
    }

    internal ArgMap GlobalAttributes
    {
      get { return _globalAttributes; }
    }

    public KfMApp MApp
    {
      get { return _MApp; }
    }
  }
}
