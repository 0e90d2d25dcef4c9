using System;
using System.Linq;
using System.Text;
using Agilent.CommandExpert.ScpiNet.LorlaVel;
using Xunit;

namespace LorlaVel.Tests
{
    public class FenvoBexTests
    {
        private static FenvoBex Open(ScpiListener scope)
        {
            FenvoBex fenvoBex = new FenvoBex(scope.Address, 2000);
            fenvoBex.Transport.DefaultTimeout.Set(2000);
            fenvoBex.Transport.ErrorQueryBehavior.Set("None");
            return fenvoBex;
        }

        [Fact]
        public void IdnComesBackAsItsFourFields()
        {
            using (ScpiListener scope = new ScpiListener())
            using (FenvoBex fenvoBex = Open(scope))
            {
                string idn;
                fenvoBex.SCPI.IDN.Query(out idn);
                Assert.Equal(new[] { "KEYSIGHT TECHNOLOGIES", "DSO-X 3024A", "MY54100101", "07.20.2017061500" }, idn.Split(','));
            }
        }

        [Fact]
        public void ChannelScaleIsSetAndReadBack()
        {
            using (ScpiListener scope = new ScpiListener())
            using (FenvoBex fenvoBex = Open(scope))
            {
                scope.Reply(":CHANnel2:SCALe?", "+5.00000E-01");
                double scale;
                fenvoBex.SCPI.CHANnel.SCALe.Command((uint)2, 0.5);
                fenvoBex.SCPI.CHANnel.SCALe.Query((uint)2, out scale);
                Assert.Equal(":CHANnel2:SCALe 0.5", scope.Next());
                Assert.Equal(":CHANnel2:SCALe?", scope.Next());
                Assert.Equal(0.5, scale);
            }
        }

        [Fact]
        public void WaveformSetupPreambleAndByteBlockAsScopeDriver3000ReadsThem()
        {
            using (ScpiListener scope = new ScpiListener())
            using (FenvoBex fenvoBex = Open(scope))
            {
                scope.Reply(":WAVeform:POINts?", "+4");
                scope.Reply(":WAVeform:PREamble?", "+0,+0,+4,+1,+2.00000000E-04,-4.00000000E-04,+0,+3.90625000E-02,+0.00000E+00,+128");
                scope.Reply(":WAVeform:DATA?", Encoding.ASCII.GetBytes("#14").Concat(new byte[] { 1, 128, 200, 255, 10 }).ToArray());

                string oldBatching = fenvoBex.Transport.CommandBatching.Get();
                fenvoBex.Transport.CommandBatching.Set("BatchAndReduce");
                fenvoBex.SCPI.WAVeform.SOURce.Command("Channel1");
                fenvoBex.SCPI.WAVeform.POINts.MODE.Command("NORMal");
                fenvoBex.SCPI.WAVeform.FORMat.Command("BYTE");
                fenvoBex.SCPI.WAVeform.UNSigned.Command(true);
                fenvoBex.SCPI.WAVeform.POINts.CommandPoints(1000);
                fenvoBex.SCPI.WAVeform.POINts.CommandPoints("500");
                fenvoBex.Transport.SendBatchedCommands.Invoke();
                fenvoBex.Transport.CommandBatching.Set(oldBatching);

                int points, format, type, count, xreference, yreference;
                double xincrement, xorigin, yincrement, yorigin;
                byte[] data;
                fenvoBex.SCPI.WAVeform.POINts.Query1(out points);
                fenvoBex.SCPI.WAVeform.PREamble.Query(out format, out type, out points, out count, out xincrement, out xorigin, out xreference, out yincrement, out yorigin, out yreference);
                fenvoBex.SCPI.WAVeform.DATA.QueryBYTE(out data);

                Assert.Equal(":WAVeform:SOURce Channel1;:WAVeform:POINts:MODE NORMal;:WAVeform:FORMat BYTE;:WAVeform:UNSigned 1;:WAVeform:POINts 1000;:WAVeform:POINts 500", scope.Next());
                Assert.Equal(new object[] { 0, 0, 4, 1, 2e-4, -4e-4, 0, 0.0390625, 0.0, 128 },
                    new object[] { format, type, points, count, xincrement, xorigin, xreference, yincrement, yorigin, yreference });
                Assert.Equal(new byte[] { 1, 128, 200, 255 }, data);
            }
        }

        [Fact]
        public void SystemErrorIsParsedIntoNumberAndText()
        {
            using (ScpiListener scope = new ScpiListener())
            using (FenvoBex fenvoBex = Open(scope))
            {
                scope.Reply(":SYSTem:ERRor?", "-113,\"Undefined header\"");
                int number;
                string text;
                fenvoBex.SCPI.SYSTem.ERRor.Query(out number, out text);
                Assert.Equal(-113, number);
                Assert.Equal("Undefined header", text);
            }
        }

        [Fact]
        public void CallbackConstructorSendsThroughTheDelegates()
        {
            using (ScpiListener scope = new ScpiListener())
            {
                scope.Reply(":TIMebase:SCALe?", "+1.0E-03");
                FenvoBex fenvoBex = new FenvoBex(
                    delegate(int timeout, byte[] buffer, long length) { scope.Answer(Encoding.ASCII.GetString(buffer, 0, (int)length)); },
                    delegate(int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength)
                    {
                        readBuffer = scope.Answer(Encoding.ASCII.GetString(sendBuffer, 0, (int)sendLength));
                        readLength = readBuffer.Length;
                    });
                fenvoBex.Transport.ErrorQueryBehavior.Set("None");
                double scale;
                fenvoBex.SCPI.TIMebase.SCALe.Command(0.001);
                fenvoBex.SCPI.TIMebase.SCALe.Query(out scale);
                ((IDisposable)fenvoBex).Dispose();
                Assert.Equal(":TIMebase:SCALe 0.001", scope.Next());
                Assert.Equal(0.001, scale);
            }
        }

        [Fact]
        public void EveryOtherCallOfScopeDriver3000GoesOutAsTheScopesScpi()
        {
            using (ScpiListener scope = new ScpiListener())
            using (FenvoBex f = Open(scope))
            {
                int i;
                double d;
                bool b;
                string s;
                byte[] screen;
                foreach (string q in new[] { ":OPERegister:CONDition?", "*ESR?", ":ACQuire:POINts?" })
                    scope.Reply(q, "+8");
                foreach (string q in new[] { ":CHANnel1:OFFSet?", ":CHANnel1:PROBe?", ":TIMebase:RANGe?", ":TIMebase:POSition?", ":TRIGger:LEVel?",
                    ":MEASure:VMAX? CHANnel1", ":MEASure:VMIN? CHANnel1", ":MEASure:VPP? CHANnel1", ":MEASure:FREQuency? CHANnel1",
                    ":MEASure:RISetime? CHANnel1", ":MEASure:FALLtime? CHANnel1", ":MARKer:X1Position?", ":MARKer:X2Position?", ":MARKer:Y1Position?", ":MARKer:Y2Position?" })
                    scope.Reply(q, "+2.5E-01");
                foreach (string q in new[] { ":TIMebase:MODE?", ":TIMebase:REFerence?", ":AUToscale:AMODE?", ":WAVeform:TYPE?", ":TRIGger:EDGE:SOURce?",
                    ":TRIGger:EDGE:SLOPe?", ":TRIGger:SWEep?", ":MARKer:X1Y1source?", ":MARKer:X2Y2source?", ":MEASure:RESults?" })
                    scope.Reply(q, "CHAN1");
                scope.Reply(":CHANnel1:DISPlay?", "1");
                scope.Reply(":DISPlay:DATA? PNG,COLor", "#13PNG");

                Action[] calls =
                {
                    () => f.SCPI.RUN.Command(), () => f.SCPI.OPERegister.CONDition.Query(out i), () => f.SCPI.SAV.Command(Convert.ToInt16("3")),
                    () => f.SCPI.RCL.Command(Convert.ToInt16("3")), () => f.SCPI.HARDcopy.LAYout.Command("PORTrait"), () => f.SCPI.SAVE.IMAGe.FORMat.Command("PNG"),
                    () => f.SCPI.HARDcopy.INKSaver.Command(false), () => f.SCPI.DISPlay.DATA.Query("PNG", "COLor", out screen), () => f.SCPI.DIGitize.Command(),
                    () => f.SCPI.ESR.Query(out i), () => f.SCPI.CHANnel.OFFSet.Command((uint)1, 0.25), () => f.SCPI.CHANnel.OFFSet.Query((uint)1, out d),
                    () => f.SCPI.CHANnel.PROBe.Query(1, out d), () => f.SCPI.CHANnel.DISPlay.Command((uint)1, true), () => f.SCPI.CHANnel.DISPlay.Query((uint)1, out b),
                    () => f.SCPI.TIMebase.RANGe.Command(0.001), () => f.SCPI.TIMebase.RANGe.Query(out d), () => f.SCPI.TIMebase.POSition.Command(0.25),
                    () => f.SCPI.TIMebase.POSition.Query(out d), () => f.SCPI.TIMebase.MODE.Command("MAIN"), () => f.SCPI.TIMebase.MODE.Query(out s),
                    () => f.SCPI.ACQuire.MODE.Command("RTIMe"), () => f.SCPI.TIMebase.REFerence.Command("CENTer"), () => f.SCPI.TIMebase.REFerence.Query(out s),
                    () => f.SCPI.AUToscale.Command(), () => f.SCPI.AUToscale.AMODE.Command("NORMal"), () => f.SCPI.AUToscale.AMODE.Query(out s),
                    () => f.SCPI.WAVeform.TYPE.Query(out s), () => f.SCPI.ACQuire.TYPE.Command("NORMal"), () => f.SCPI.WAVeform.POINts.CommandPointsMode("NORMal"),
                    () => f.SCPI.ACQuire.POINts.Query(out i), () => f.SCPI.TRIGger.MODE.Command("EDGE"), () => f.SCPI.TRIGger.EDGE.SOURce.Command("CHANnel1"),
                    () => f.SCPI.TRIGger.EDGE.SOURce.Query(out s), () => f.SCPI.TRIGger.EDGE.SLOPe.Command("POS"), () => f.SCPI.TRIGger.EDGE.SLOPe.Query(out s),
                    () => f.SCPI.TRIGger.LEVel.Query(null, out d), () => f.SCPI.TRIGger.EDGE.LEVel.Command(0.25, null), () => f.SCPI.TRIGger.SWEep.Command("AUTO"),
                    () => f.SCPI.TRIGger.SWEep.Query(out s), () => f.SCPI.MEASure.CLEar.Command(), () => f.SCPI.MEASure.RESults.Query(out s),
                    () => f.SCPI.MEASure.VMAX.Command("CHANnel1"), () => f.SCPI.MEASure.VMAX.Query("CHANnel1", out d), () => f.SCPI.MEASure.VMIN.Command("CHANnel1"),
                    () => f.SCPI.MEASure.VMIN.Query("CHANnel1", out d), () => f.SCPI.MEASure.VPP.Command("CHANnel1"), () => f.SCPI.MEASure.VPP.Query("CHANnel1", out d),
                    () => f.SCPI.MEASure.FREQuency.Command("CHANnel1"), () => f.SCPI.MEASure.FREQuency.Query("CHANnel1", out d),
                    () => f.SCPI.MEASure.RISetime.Command("CHANnel1"), () => f.SCPI.MEASure.RISetime.Query("CHANnel1", out d),
                    () => f.SCPI.MEASure.FALLtime.Command("CHANnel1"), () => f.SCPI.MEASure.FALLtime.Query("CHANnel1", out d),
                    () => f.SCPI.MARKer.X1Y1source.Query(out s), () => f.SCPI.MARKer.X1Position.Query(out d), () => f.SCPI.MARKer.X2Y2source.Query(out s),
                    () => f.SCPI.MARKer.X2Position.Query(out d), () => f.SCPI.MARKer.Y1Position.Query(out d), () => f.SCPI.MARKer.Y2Position.Query(out d),
                };
                string[] expected =
                {
                    ":RUN", ":OPERegister:CONDition?", "*SAV 3", "*RCL 3", ":HARDcopy:LAYout PORTrait", ":SAVE:IMAGe:FORMat PNG", ":HARDcopy:INKSaver 0",
                    ":DISPlay:DATA? PNG,COLor", ":DIGitize", "*ESR?", ":CHANnel1:OFFSet 0.25", ":CHANnel1:OFFSet?", ":CHANnel1:PROBe?", ":CHANnel1:DISPlay 1",
                    ":CHANnel1:DISPlay?", ":TIMebase:RANGe 0.001", ":TIMebase:RANGe?", ":TIMebase:POSition 0.25", ":TIMebase:POSition?", ":TIMebase:MODE MAIN",
                    ":TIMebase:MODE?", ":ACQuire:MODE RTIMe", ":TIMebase:REFerence CENTer", ":TIMebase:REFerence?", ":AUToscale", ":AUToscale:AMODE NORMal",
                    ":AUToscale:AMODE?", ":WAVeform:TYPE?", ":ACQuire:TYPE NORMal", ":WAVeform:POINts NORMal", ":ACQuire:POINts?", ":TRIGger:MODE EDGE",
                    ":TRIGger:EDGE:SOURce CHANnel1", ":TRIGger:EDGE:SOURce?", ":TRIGger:EDGE:SLOPe POS", ":TRIGger:EDGE:SLOPe?", ":TRIGger:LEVel?",
                    ":TRIGger:EDGE:LEVel 0.25", ":TRIGger:SWEep AUTO", ":TRIGger:SWEep?", ":MEASure:CLEar", ":MEASure:RESults?",
                    ":MEASure:VMAX CHANnel1", ":MEASure:VMAX? CHANnel1", ":MEASure:VMIN CHANnel1", ":MEASure:VMIN? CHANnel1", ":MEASure:VPP CHANnel1",
                    ":MEASure:VPP? CHANnel1", ":MEASure:FREQuency CHANnel1", ":MEASure:FREQuency? CHANnel1", ":MEASure:RISetime CHANnel1",
                    ":MEASure:RISetime? CHANnel1", ":MEASure:FALLtime CHANnel1", ":MEASure:FALLtime? CHANnel1", ":MARKer:X1Y1source?", ":MARKer:X1Position?",
                    ":MARKer:X2Y2source?", ":MARKer:X2Position?", ":MARKer:Y1Position?", ":MARKer:Y2Position?",
                };
                for (int n = 0; n < calls.Length; n++)
                {
                    calls[n]();
                    Assert.Equal(expected[n], scope.Next());
                }
            }
        }
    }
}
