/*
 * Tests the MESSAGE classes end to end. Each constructor sets nInfoType, and ToMessage writes a
 * SipMsg whose Header is readable XML and whose Body is encrypted with EncryptHelper. Typed
 * constructors or FromMessage then read the body back. A header-only parse lets a receiver map
 * nInfoType to a message class and a body class before it reads the whole text.
 */
using System;
using Messages;
using XMLConfig;
using Xunit;

namespace Messages.Tests
{
    public class MessageTests
    {
        [Fact]
        public void ConstructorSetsTypeAndToMessageWritesSipMsg()
        {
            // The constructor fixes the type code, so a fresh message needs no setup before it is
            // sent or compared.
            Assert.Equal(7, new EnterReq().Header.nInfoType);
            Assert.Equal(20, new StartRecReq().Header.nInfoType);
            Assert.Equal(1022, new StateRpy().Header.nInfoType);

            string text = new EnterReq().ToMessage(typeof(EnterReqBody));
            SipMsg sip = (SipMsg)XmlHelper.FromXml(text, typeof(SipMsg));
            Assert.Contains("<nInfoType>7</nInfoType>", sip.Header);
            // The Body text is ciphertext, so a field name shows only after EncryptHelper.Decrypt,
            // while the header stays readable for dispatch.
            Assert.DoesNotContain("TagID", sip.Body);
            Assert.Contains("<TagID>", EncryptHelper.Decrypt(sip.Body));
        }

        [Fact]
        public void TypedConstructorAndFromMessageReadBodyBack()
        {
            ProbedReq probed = new ProbedReq();
            ((ProbedReqBody)probed.Body).WorklineNo = 4;
            ((ProbedReqBody)probed.Body).TagList = new string[] { "a", "b" };
            ProbedReqBody probedBack = (ProbedReqBody)new ProbedReq(probed.ToMessage(typeof(ProbedReqBody))).Body;
            Assert.Equal(4, probedBack.WorklineNo);
            Assert.Equal(new string[] { "a", "b" }, probedBack.TagList);

            LoginRpy login = new LoginRpy();
            ((LoginRpyBody)login.Body).ConfigFlag = true;
            ((LoginRpyBody)login.Body).Worklinestates = new WorklineState[] { new WorklineState { WorklineNo = 2, LedString = "京A12345" } };
            // This MESSAGE is built for LoginReqBody but still ends up holding a LoginRpyBody, so
            // FromMessage picks the body type from the incoming text rather than from the
            // constructor argument.
            MESSAGE read = new MESSAGE(typeof(LoginReqBody));
            read.FromMessage(login.ToMessage(typeof(LoginRpyBody)));
            LoginRpyBody loginBack = Assert.IsType<LoginRpyBody>(read.Body);
            Assert.True(loginBack.ConfigFlag);
            Assert.Equal("京A12345", loginBack.Worklinestates[0].LedString);

            ConfigRpy config = new ConfigRpy();
            ((ConfigRpyBody)config.Body).worklines = new workline[] { new workline(), new workline() };
            ((ConfigRpyBody)config.Body).drv = new DVR();
            ((ConfigRpyBody)config.Body).CompanyName = "station";
            ConfigRpyBody configBack = (ConfigRpyBody)new ConfigRpy(config.ToMessage(typeof(ConfigRpyBody))).Body;
            Assert.Equal(2, configBack.worklines.Length);
            Assert.NotNull(configBack.drv);
            Assert.Equal("station", configBack.CompanyName);

            StartRecReq start = new StartRecReq();
            ((StartRecReqBody)start.Body).RepairNoes = new string[] { "R1", "R2" };
            ((StartRecReqBody)start.Body).Channel = 3;
            StartRecReqBody startBack = (StartRecReqBody)new StartRecReq(start.ToMessage(typeof(StartRecReqBody))).Body;
            Assert.Equal(new string[] { "R1", "R2" }, startBack.RepairNoes);
            Assert.Equal(3, startBack.Channel);
        }

        [Fact]
        public void HeaderPeekDispatchesByType()
        {
            // The true argument parses only the header and leaves Body null, which is enough to
            // choose the class.
            MESSAGE peek = new MESSAGE(new LeaveReq().ToMessage(typeof(LeaveReqBody)), true);
            Assert.Equal(8, peek.Header.nInfoType);
            Assert.Null(peek.Body);
            Assert.Equal(typeof(LeaveReq), peek.GetMessageType());
            Assert.Equal(typeof(LeaveReqBody), peek.GetBodyType());

            // Changing nInfoType on the parsed header is enough to change what both lookups
            // return; 1008 maps to the Leave reply.
            peek.Header.nInfoType = 1008;
            Assert.Equal(typeof(LeaveRpy), peek.GetMessageType());
            Assert.Equal(typeof(LeaveRpyBody), peek.GetBodyType());

            // An unknown code such as 99 makes both lookups return null, so a caller must check
            // the result before passing it to Activator.CreateInstance.
            peek.Header.nInfoType = 99;
            Assert.Null(peek.GetMessageType());
            Assert.Null(peek.GetBodyType());
        }

        [Fact]
        public void WebStateReqIsReadBack()
        {
            WebStateReq state = new WebStateReq();
            // WebStateReq carries a StateReqBody rather than a body class named after itself.
            StateReqBody body = (StateReqBody)state.Body;
            Guid tag = Guid.NewGuid();
            body.WorklineNo = 5;
            body.LedString = "ready";
            body.IsBinded = 1;
            body.TagID = tag;
            string text = state.ToMessage(typeof(StateReqBody));

            StateReqBody back = (StateReqBody)new WebStateReq(text).Body;
            Assert.Equal(5, back.WorklineNo);
            Assert.Equal("ready", back.LedString);
            Assert.Equal(1, back.IsBinded);
            Assert.Equal(tag, back.TagID);
            // Dispatch from the header alone still returns WebStateReq, even though its body class
            // has a different name.
            Assert.Equal(typeof(WebStateReq), new MESSAGE(text, true).GetMessageType());
        }
    }
}
