using System;
using System.Collections.Generic;
using System.Collections;
using Keysight.CommunicationsFabric.Protocol;
using StringLogData = System.Collections.Generic.KeyValuePair<string, string>;

namespace Keysight.TelleTra.AppLibrary
{
	/// <summary>
	/// Parameters are the primary means by which Plugin developers interact with the mViewer.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Parameters represent both the primary interface that a mViewer uses to monitor and control any Plugin, and the
	/// involved in the data that is being examined and measured during a test system run.  These parameters have a direct
	/// association with IEEE ScpiTest parameters and have been informed by the experience gained with the current C series test systems.
	/// </para><para>
	/// Parameters are treated as passive objects whenever possible.  Changes to parameters are made without regard to whether another
	/// component can react to those changes.  Parameters can be configured to be publishable, that is, mViewers will be updated with
	/// any changes made to these parameters.  Conversely, any changes that are made to othe non-publishing parameters
	/// will not be transmitted  to any mViewers, however the changed value is stored locally so that it can be accessed upon request from
	/// a mViewer or other application component.   Each of the major parameters types (Scalar, Vector and Either) have
	/// these publishing capabilities.
	/// </para><para>
	/// In most cases, plugin developers wishing to simply publish data to the mViewer used one of the higher level Plugin-supplied methods, such
	/// as EnqueueMessage or MPlugin.EnqueueLogData, which use non-publishable parameters as described in the previous paragraph.
	/// </para><para>
	/// Payload and metadata data *contained* in publishable Vector and Either parameters can also be used in an "observable" way. Observable
	/// properties and metadata are content that plugin developers wish to push to mViewer in response to a user-demand.  For example, a component frequency
	/// response is data that a plugin might compute in response to a user-declaration of a selection of components on a chassis.  Rather than adding a
	/// non-publishable storage class to the list of parameters, this information is conveniently maintained in an observable Either or
	/// Vector parameter.
	/// A mViewer will only receive observable data if specifically requested to by the mViewer user.
	/// </para><para>
	/// Publishable parameters can additionally be flagged as shared.  For the sake of performance, any number of mViewers will receive publishable
	/// updates and measurement notifications from the server (which occurs at least once per second).  However, the same cannot be said for mViewer
	/// requests for data from plugins.  Each individual mViewer connection to a live system plugin results in a new copy of that parameter to coordinate
	/// active requests for observable metadata and payload information.  Since the associated overhead cannot be supported for every mViewer that
	/// might connect to a system, shared parameters are useful in overcoming this limitation.  Using a shared parameter, the mViewers all refer
	/// to the same parameter object.  The downside to sharing parameters among connections is that any changes made by one connection immediately
	/// affect all connected mViewers.  For example, a there is opportunity for one mViewer to change the state of any mViewer implementing the
	/// current listed connectors, so using this parameter form, the Plugin must be able to handle these conflicts or risk poor performing plugins,
	/// or meaningless data for all mViewers.
	/// </para><para>
	/// Note the "All", "Select" or "Defer" configurations in the mViewers.  These allow a designated set or zoned areas to send parameter updates.  Programmatically,
	/// this means that Plugins will receive local (Select) or global (All) parameter changes.  If a mViewer is set to defer, it might
	/// only receive global commands, in addition to the changes made in the Plugin.  Non-shared parameters do not suffer from this liability, but
	/// all mViewers will be treated in the same way -- they all are Select and thus will only be shown their changes, or All, and
	/// will be shown everybody's changes.
	/// </para><para>
	/// The mViewer UI design style will tend to guide developers looking for clarity as to the purpose of their parameters.  Most notable
	/// is that mViewer user-controllable values are presented on the Configure page.  Any other value can be conveniently displayed in the
	/// Results view.
	/// </para><para>
	/// Another key component of parameters is that they are flexible in both configuration, and usability.  Almost all value types and programming styles
	/// are supported, including asynchronous updates, strongly typed values, configuration metadata, and even data transformation in the representation of the parameter values.
	/// As a starter, a plugin can create a very simple parameter object with a single call.
	/// </para><para>
	/// Each Parameter, when published, is represented in the mViewer with a "form", automatically generated from the published characteristics of the parameter, as
	/// well as Plugin-provided explicit and implicit configurations.
	/// </para></remarks>
	public class Parameter : IParameter
	{
		/// <summary>
		/// A new parameter counts as last changed by the plugin until a wire update changes one of
		/// its values.
		/// </summary>
		private bool mLastChangedByPlugin = true;
		private long mLastChangeTimeTicks = CommunicationUtilities.GetRelativeTimeTicks();

		/// <summary>This event is relevant only for Parameters which observable metadata and payload data.  When a Parameter is
		/// connected to a mViewer, it creates a second Parameter. The mViewer-oriented handler is supplied this event as automation
		/// to tie in the data-only parameter to the request and fetch data as needed.  In most cases, this would be the <see cref="Value"/> property.
		/// </summary>
		private EventHandler<ParameterEventArgs> DoReadMeasurement;

		/// <summary>This event is relevant only for Parameters which observable metadata and payload data.  When a Parameter is
		/// connected to a mViewer, it creates a second Parameter. The mViewer-oriented handler is supplied information regarding
		/// the additional parameter in order to manage observable data fetch requests from the mViewer.  </summary>
		private EventHandler<ViewerConnectEventArgs> OnViewerConnect;

		/// <summary>
		/// This event is populated for Parameter objects that have mViewer connections, which means that Plugins might receive events on any number of
		/// connections.  Any local change to a parameter will trigger this event with the new value.  Remote changes are similarly managed -- that is, the
		/// server sends all subscribers a copy of the new parameter. This copy is communicated to the plugin to assist in managing user-supplied
		/// changes to the value of the parameter.
		/// </summary>
		public virtual event EventHandler<ParameterEventArgs> OnParameterChanged;

		private string mDescription;

		public virtual string Description { get { return mDescription; } }

		private MPlugin mPlugin;

		public MPlugin Plugin { set { mPlugin = value; } }
		protected string ClassName { get; set; }
		protected string TypeName { get; set; }
		/// <summary>
		/// Path to the <see cref="Value"/> item in the <see cref="CurrentDictionary"/>.
		/// </summary>
		protected string ValuePath { get; set; }
		protected ArgMap CurrentDictionary { get; private set; }

		public string SourceId { get; private set; }

		internal Logger log;

		public virtual bool LastChangedByPlugin
		{
			get { return (mLastChangedByPlugin); }
			set { mLastChangedByPlugin = value; }
		}

		public virtual long LastChangeTimeTicks
		{
			get { return (mLastChangeTimeTicks); }
			set { mLastChangeTimeTicks = value; }
		}

		public virtual DateTime LastChangeDateTime
		{
			get { return (mLastChangeDateTime); }
			set { mLastChangeDateTime = value; }
		}

		private DateTime mLastChangeDateTime = DateTime.Now;

		public Parameter(string name, bool shared)
		{
			// Null and blank names are rejected separately. Callers get ArgumentNullException for
			// null and ArgumentOutOfRangeException for "" or whitespace.
			if (name == null)
			{
				throw new ArgumentNullException("name");
			}
			if (String.IsNullOrWhiteSpace(name))
			{
				throw new ArgumentOutOfRangeException("name", "Cannot be an empty string");
			}
			Name = name;
			log = LogManager.GetLogger("Parameter:" + name);
			SourceId = Guid.NewGuid().ToString();
			CurrentDictionary = new ArgMap();
			ValuePath = "value";
			TypeName = "";
			ClassName = "Parameter";
			Shared = shared;
			// Shared parameters have no per-viewer map. CloseView relies on the null map to tell
			// the two kinds apart.
			MViewerMap = shared ? null : new Dictionary<string, Parameter>();
		}

		/// <summary>
		/// The name must be unique from any other parameter on the system.
		/// </summary>
		/// <value>The name.</value>
		public string Name { get; internal set; }
		/// <summary>
		/// A shared parameter allows any mViewer to see and interact with a parameter.
		/// A non-shared parameter provides each mViewer an opportunity to see only their version of that parameter.
		/// </summary>
		public bool Shared { get; private set; }
		/// <summary>
		/// A mapping of mViewer instances to non-shared parameters connected to the specific mViewer.
		/// This is only populated for non-shared parameters.
		/// This should typically only be used by developers as a means to interact with the MViewerInstance provided in event handlers.
		/// </summary>
		/// <value>The nMViewer map.</value>
		public Dictionary<string, Parameter> MViewerMap { get; internal set; }
		/// <summary>
		/// This value will only be set on Plugin-created parameters and is the MViewerInstance id for mViewers that are connected to that Parameter.
		/// </summary>
		public string MViewerId { get; internal set; }
		/// <summary>
		/// Returns this parameter, except for <see cref="VectorParameter{T}"/> instances, where the actual 
		/// data parameter is returned.
		/// <see cref="VectorParameter{T}"/> uses this to forward parameter-related events to data parameter.
		/// </summary>
		/// <returns>The data parameter.</returns>
		internal virtual Parameter GetDataParameter()
		{
			// overridden by VectorParameter<T>
			return this;
		}
		/// <summary>
		/// Determines whether the value is cleared from the published payload.
		/// </summary>
		/// <value>True if the value is cleared, false otherwise.</value>
		public virtual bool ClearValueOnPub { get; set; }

		/// <summary>When a Parameter is to be made publishable, this information is used by the mViewer system to let applications know that it exists,
		/// smem services know that its metadata and payload shouldb be stored for diagnostic, and mViewers can create forms to complete the UI for
		/// that parameter.</summary>
		/// <example>Note that this information can contain more metadata than is made visible to the mViewer user.  This table shows the most relevant
		/// entries used by the mViewer.<table>d
		/// <tr><th>key value</th><th></th>...</tr>
		/// <tr><td>name</td><td> of the parameter<br>e.g. name = "Frequency"<br>Mandatory</td></tr>
		/// <tr><td>desc</td><td>informational explanation of the parameter<br>e.g. desc = "Tone frequency"<br>Optional</td></tr>
		/// <tr><td>class</td><td>server assigned value which indicates the type of parameter beig registered<br>e.g. class = ScalarParameter'MVector'<br>Mandatory</td></tr>
		/// <tr><td>valueType</td><td> indicates the type of data that is expected to be transfered as the parameter's value.  Typically, mViewer users supply and receive values in string format; but this type information is used to format and parse those values in the server.  
		/// e.g. valueType="double"<br>Mandatory</td></tr></example>
		public virtual ArgMap RegistrationInfo
		{
			get
			{
				// desc is left out entirely when no description is set.
				ArgMap result = new ArgMap();
				result["name"] = Name;
				if (Description != null)
				{
					result["desc"] = Description;
				}
				result["class"] = ClassName;
				result["valueType"] = TypeName;
				return result;
			}
		}
		/// <summary>This is the primary value outside interface to the underlying Parameter.
		/// An IParameter is capable of transciently holding, retaining, or intercepting messages from any number of separate transport mechanisms.  For example...
		/// a Parameter might be generated in the LxiBasePlugin, have a value set from a request from a mViewer connection, and a new state returned from that plugin.</summary>
		public virtual object Value
		{
			get { return VirtualGetValue(); }
			set { VirtualSetValue(value); }
		}

		protected virtual object VirtualGetValue()
		{
			return GetMetadata(ValuePath);
		}

		protected virtual void VirtualSetValue(object newValue)
		{
			if (newValue is IVectorValue)
			{
				throw new Exception(ClassName + " does not support assigning IVectorValue to the Value property");
			}
			VirtualSetMetadata(ValuePath, newValue);
		}

		/// <summary>
		/// When data is set to this parameter via the Plugin, the mViewer will automatically
		/// send the contents of that data out to all subscribers established for the parameter.
		/// By using this virtual function, Parameter-variants can effectively change the representation of the data.
		/// A bool-variant of this class could, for instance, translate all input values to strings (on, off).
		/// </summary>
		/// <returns>The value to type.</returns>
		/// <param name="value">Value.</param>
		protected virtual object ConvertToValueType(object value)
		{
			return value;
		}

		public virtual object GetMetadata(string name)
		{
			object result;
			// Reads share the instance lock with InternalSetMetadata, so a path is never read in
			// the middle of an update.
			lock (this)
			{
				result = ArgMap.GetByPath(name, CurrentDictionary);
			}
			return result;
		}

		public virtual Parameter SetMetadata(string name, object value)
		{
			VirtualSetMetadata(name, value);
			return this;
		}

		/// <summary>Use this to determine the changes to parameters that ought to count as updates that are to be forwarded to subscribers.
		/// Internal work on a Parameter (which may affect a schema or unconnected Parameter value should not be included).</summary>
		protected virtual void VirtualSetMetadata(string name, object value)
		{
			// Only a real change marks the parameter as plugin-changed. Assigning an equal scalar
			// leaves the flag as it was.
			if (InternalSetMetadata(name, value))
			{
				LastChangedByPlugin = true;
			}
		}

		/// <summary>
		/// Returns true only when the stored entry was replaced, and only then are the change time
		/// fields updated.
		/// </summary>
		protected virtual bool InternalSetMetadata(string path, object value)
		{
			object newValue = value;
			// do value conversions only on 'value'
			bool result = false;
			// Conversion applies only to the value path and runs outside the lock. Other metadata
			// entries are stored exactly as given.
			if (ValuePath.Equals(path))
			{
				newValue = ConvertToValueType(value);
			}
			lock (this)
			{
				object oldValue = ArgMap.GetByPath(path, CurrentDictionary);
				bool valIsNull = (oldValue == null) && (newValue == null);
				bool isScalarIfNotNull = oldValue == null ||
				                         oldValue is IList ||
				                         oldValue is IDictionary ||
				                         oldValue.GetType().IsArray;

				// A write counts as a change when the old value is null (unless both are null),
				// when it is a list, dictionary or array, or when old and new differ both by
				// reference and by Equals. oldValue.Equals is only reached with a non-null old
				// value.
				if ((!valIsNull && isScalarIfNotNull) || !ReferenceEquals(oldValue, newValue) && !oldValue.Equals(newValue)) {
					ArgMap.SetByPath(path, CurrentDictionary, newValue);
					LastChangeTimeTicks = CommunicationUtilities.GetRelativeTimeTicks();
					LastChangeDateTime = DateTime.Now;
					result = true;
				}
			}
			return result;
		}
		/// <returns>The string.</returns>
		public override string ToString()
		{
			return String.Format("Parameter {0}: {1}", Name, Value);
		}

		internal virtual ArgMap ToWire()
		{
			// The conflict is only logged, and publishing continues.
			if (ClearValueOnPub && Shared)
			{
				log.Error("Invalid configuration, Shared and ClearValueOnPub are both true.  ClearValueOnPub ignored.");
			}
			ArgMap wireRep;
			lock (this)
			{
				// The deep clone taken under the lock gives the caller a snapshot it can change
				// without touching this parameter.
				wireRep = CurrentDictionary.DeepClone();
				// The viewScale entry under value is blanked on the copy. timestamp and pubId are
				// then added on top of the stored metadata.
				if (wireRep["value|viewScale"] != null)
				{
					ArgMap.SetByPath("value|viewScale", wireRep, null);
				}
				wireRep["timestamp"] = LastChangeDateTime;
				wireRep["pubId"] = SourceId;
			}
			return wireRep;
		}

		internal virtual bool setFromWire(ArgMap aaValue)
		{
			bool result = false;
			// Each leaf path is applied on its own. timestamp is skipped, so the change time is
			// set on this side. Any path that changes marks the parameter as changed remotely and
			// makes the result true.
			foreach (string path in ArgMap.DeepKeys(aaValue))
			{
				if (!path.Equals("timestamp"))
				{
					object value = ArgMap.GetByPath(path, aaValue);
					if (InternalSetMetadata(path, value))
					{
						LastChangedByPlugin = false;
						result = true;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// A shared parameter hands back itself and only records the plugin. A non-shared one gets
		/// a ViewParameter per viewer, stored in MViewerMap under viewerId, replacing any earlier
		/// entry for that id. Connect handlers run in both cases.
		/// </summary>
		internal virtual Parameter CreateForView(MPlugin plugin, string viewerId)
		{
			Parameter retParameter;
			if (Shared)
			{
				// server sets plugin on creating viewerParameter, again for jstests
				Plugin = plugin;
				retParameter = this;
			}
			else
			{
				retParameter = new ViewParameter(this, plugin, viewerId);
				// server sets MViewerId on creating viewerParameter, but we need consistent
				// behaviour in this library as well as in ParameterTest.java test case
				retParameter.MViewerId = viewerId;
				lock (MViewerMap)
				{
					MViewerMap[viewerId] = retParameter;
				}
			}
			RaiseViewerConnect(false, viewerId, retParameter);

			return retParameter;
		}

		internal virtual void CloseView(string viewerId)
		{
			// A null viewer id or a shared parameter takes the other branch and clears the plugin
			// instead of removing a map entry.
			if ((viewerId != null) && (MViewerMap != null))
			{
				lock (MViewerMap)
				{
					MViewerMap.Remove(viewerId);
				}
			}
			else
			{
				Plugin = null;
			}
		}

		internal virtual void RaiseViewerConnect(bool isDisconnecting, string viewerId, IParameter retParameter)
		{
			if (OnViewerConnect != null)
			{
				// Because handlers must not throw exceptions, by convention, handlers do not throw exceptions. At
				// least, this is true for AppLibrary code. This try/catch is just a safeguard in case any third party code
				// choose to ignore this convention. Hopefully this will prevent protocol / queue update failure waiting for read-meas response.
				try
				{
					ViewerConnectEventArgs args = new ViewerConnectEventArgs(isDisconnecting, viewerId, this, retParameter);
					OnViewerConnect(this, args);
				}
				catch (Exception ex)
				{
					log.Error("Exception in OnViewerConnect callback", ex);
				}
			}
		}

		internal virtual void RaiseParameterChanged()
		{
			RaiseParameterChanged(this);
		}

		internal void RaiseParameterChanged(Parameter p)
		{
			// Unlike RaiseViewerConnect, exceptions from these handlers are not caught and reach
			// the caller. The sender is p, which may differ from this.
			if (OnParameterChanged != null)
			{
				ParameterEventArgs eArgs = new ParameterEventArgs(p);
				OnParameterChanged(p, eArgs);
			}
		}
		#region Measurement support
		internal virtual void RaiseReadMeasurement()
		{
			RaiseReadMeasurement(this);
		}

		internal void RaiseReadMeasurement(Parameter p)
		{
			if (DoReadMeasurement != null)
			{
				ParameterEventArgs eArgs = new ParameterEventArgs(p);
				DoReadMeasurement(p, eArgs);
			}
		}
		#endregion
	}

	#region EventArgs
	public class ParameterEventArgs : EventArgs
	{
		internal ParameterEventArgs(Parameter parameter)
		{
			this.Parameter = parameter;
		}

		public Parameter Parameter { get; private set; }
	}
	#endregion
}
