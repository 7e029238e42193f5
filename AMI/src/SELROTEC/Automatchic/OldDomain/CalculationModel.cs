/*
 * Plain serializable holder for four integers and an instrument type; each property reads and
 * writes its own field with no checks, so values stay zero or default until assigned.
 */
using System;
using SELROTEC.Instrument.Domain;

namespace SELROTEC.Automatchic.OldDomain
{
	/// <summary>
	/// The attribute lets serializers include all five private fields.
	/// </summary>
	[Serializable]
	public class CalculationModel //曲线外插计算公式所需参数
	{
		public CalculationModel()
		{ }

		private int _step;

		public int Step
		{
			get { return _step; }
			set { _step = value; }
		}

		private int _count;

		public int Count
		{
			get { return _count; }
			set { _count = value; }
		}

		private int _start;

		public int Start
		{
			get { return _start; }
			set { _start = value; }
		}

		private int _code;

		public int Code
		{
			get { return _code; }
			set { _code = value; }
		}

		private InstrumentType _instrumenttype;

		public InstrumentType InstrumentType
		{
			get { return _instrumenttype; }
			set { _instrumenttype = value; }
		}
	}
}
