/*
 * Groups the channel ISIM command wrappers behind one object so that callers reach each one
 * through a property. The internal constructor builds all ten child wrappers from the same
 * ISource, and each child looks up its own SCPI node on that source. The properties only hand back
 * those instances, so the whole tree is ready as soon as construction finishes.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Agilent.CommandExpert.ScpiNet.ZensaVel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM
{
	public class ISIMClass
	{
		/// <summary>
		/// Assigned only in the constructor and never reassigned here, so APPLy returns the same
		/// instance for the object's whole lifetime; the other nine fields follow the same rule.
		/// </summary>
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.APPLy.APPLyClass _APPLyField;

		/// <summary>
		/// The getter creates nothing on demand; it returns whatever the constructor stored, and
		/// because it is virtual a subclass can substitute its own instance.
		/// </summary>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.APPLy.APPLyClass APPLy
		{
			get{ return _APPLyField;}
		}

		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.BANDwidth.BANDwidthClass _BANDwidthField;

		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.BANDwidth.BANDwidthClass BANDwidth
		{
			get{ return _BANDwidthField;}
		}

		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.BWLimit.BWLimitClass _BWLimitField;

		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.BWLimit.BWLimitClass BWLimit
		{
			get{ return _BWLimitField;}
		}

		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.CONVolve.CONVolveClass _CONVolveField;

		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.CONVolve.CONVolveClass CONVolve
		{
			get{ return _CONVolveField;}
		}

		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.CORRection.CORRectionClass _CORRectionField;

		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.CORRection.CORRectionClass CORRection
		{
			get{ return _CORRectionField;}
		}

		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.DEConvolve.DEConvolveClass _DEConvolveField;

		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.DEConvolve.DEConvolveClass DEConvolve
		{
			get{ return _DEConvolveField;}
		}

		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.DELay.DELayClass _DELayField;

		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.DELay.DELayClass DELay
		{
			get{ return _DELayField;}
		}

		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.PEXTraction.PEXTractionClass _PEXTractionField;

		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.PEXTraction.PEXTractionClass PEXTraction
		{
			get{ return _PEXTractionField;}
		}

		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.SPAN.SPANClass _SPANField;

		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.SPAN.SPANClass SPAN
		{
			get{ return _SPANField;}
		}

		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.STATe.STATeClass _STATeField;

		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.STATe.STATeClass STATe
		{
			get{ return _STATeField;}
		}

		/// <summary>
		/// Only code in this assembly can call this. Every child receives the same rh, so all ISIM
		/// commands go through one source, and the children do not depend on the order in which
		/// they are built.
		/// </summary>
		internal ISIMClass(ISource rh)
		{
			// APPLy resolves the CHANnel:ISIM:APPLy node on rh. Its Command sends a
			// transfer-function file name for a channel, and its Query casts the first returned
			// item to a string.
			_APPLyField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.APPLy.APPLyClass(rh);
			_BANDwidthField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.BANDwidth.BANDwidthClass(rh);
			_BWLimitField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.BWLimit.BWLimitClass(rh);
			// Unlike most siblings, CONVolve exposes only CommandTimeout and no Query; its object
			// overload turns DBNull.Value into null before invoking.
			_CONVolveField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.CONVolve.CONVolveClass(rh);
			_CORRectionField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.CORRection.CORRectionClass(rh);
			_DEConvolveField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.DEConvolve.DEConvolveClass(rh);
			_DELayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.DELay.DELayClass(rh);
			_PEXTractionField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.PEXTraction.PEXTractionClass(rh);
			_SPANField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.SPAN.SPANClass(rh);
			_STATeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.STATe.STATeClass(rh);
		}
	}
}
