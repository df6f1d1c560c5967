// Stand-in for the ValreVo CAD program, written for BeCeZet's calls only (see AutomationHook.cs).
extern alias Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using ADParameterType = Interop::ValreVo.ADParameterType;
using ADUnits = Interop::ValreVo.ADUnits;

namespace ValreVo
{
	/// <summary>
	/// IADParameters of a session. Values set between OpenParameterTransaction and CloseParameterTransaction
	/// are applied at Close, in the order they were set; CancelParameterTransaction drops them and ends the
	/// transaction. A value set outside a transaction is applied at once.
	/// </summary>
	public class Parameters
	{
		public readonly string SessionName;
		private readonly List<Parameter> list = new List<Parameter>();
		private readonly List<KeyValuePair<Parameter, decimal>> pending = new List<KeyValuePair<Parameter, decimal>>();
		private bool inTransaction;

		public readonly object Proxy;

		public Parameters(string sessionName)
		{
			SessionName = sessionName;
			Proxy = CadProxy.Create(this, typeof(Interop::ValreVo.IADParameters));
		}

		public IList<Parameter> List
		{
			get { return list; }
		}

		public Parameter Add(string name, ADParameterType type, ADUnits units, decimal value)
		{
			Parameter parameter = new Parameter(this, name, type, units, value);
			list.Add(parameter);
			return parameter;
		}

		public IEnumerator GetEnumerator()
		{
			List<object> proxies = new List<object>();
			foreach (Parameter parameter in list)
				proxies.Add(parameter.Proxy);
			return proxies.GetEnumerator();
		}

		public void OpenParameterTransaction()
		{
			inTransaction = true;
		}

		public void CloseParameterTransaction()
		{
			inTransaction = false;
			List<KeyValuePair<Parameter, decimal>> values = new List<KeyValuePair<Parameter, decimal>>(pending);
			pending.Clear();
			foreach (KeyValuePair<Parameter, decimal> value in values)
				Apply(value.Key, value.Value);
		}

		public void CancelParameterTransaction()
		{
			inTransaction = false;
			pending.Clear();
		}

		// a value given to a parameter: kept for the transaction's close, or applied now
		public void Set(Parameter parameter, decimal value)
		{
			if (inTransaction)
				pending.Add(new KeyValuePair<Parameter, decimal>(parameter, value));
			else
				Apply(parameter, value);
		}

		private void Apply(Parameter parameter, decimal value)
		{
			parameter.Value = value;
			Cad.Log(SessionName + ": " + parameter.Name + " = " + Parameter.Format(value));
		}
	}

	/// <summary>IADParameter: name, type, units and a decimal value.</summary>
	public class Parameter
	{
		private readonly Parameters owner;

		// fields, not properties: the property accessors' names (get_Name...) are the members dispatched to
		public readonly object Proxy;
		public readonly string Name;
		public readonly ADParameterType Type;
		public ADUnits Units;
		public decimal Value;

		public Parameter(Parameters owner, string name, ADParameterType type, ADUnits units, decimal value)
		{
			this.owner = owner;
			Name = name;
			Type = type;
			Units = units;
			Value = value;
			Proxy = CadProxy.Create(this, typeof(Interop::ValreVo.IADParameter));
		}

		/// <summary>A value as the CAD writes it: invariant culture, no trailing zeros.</summary>
		public static string Format(decimal value)
		{
			return value.ToString("0.############################", CultureInfo.InvariantCulture);
		}

		public string get_Name()
		{
			return Name;
		}

		public ADParameterType get_ParameterType()
		{
			return Type;
		}

		public void set_Units(ADUnits units)
		{
			Units = units;
			Cad.Log(owner.SessionName + ": " + Name + " units = " + units);
		}

		public void set_Value(object value)
		{
			owner.Set(this, Convert.ToDecimal(value, CultureInfo.InvariantCulture));
		}
	}
}
