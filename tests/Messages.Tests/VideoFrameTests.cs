/*
 * Tests the video server frames. Set writes a four-digit code, a pipe and then XML, and Get reads
 * that XML back into an object. Start and stop frames use 0023 and 0024, and their results use
 * 1023 and 1024.
 */
using System;
using Messages.VideoServer;
using Xunit;

namespace Messages.Tests
{
    public class VideoFrameTests
    {
        [Fact]
        public void SetWritesPrefixAndGetReadsFieldsBack()
        {
            videostart vs = new videostart();
            vs.video_port = 8000;
            vs.channel_list = new Channel[] { new Channel { cid = "1", value = true } };
            vs.repair_list = new repair[] { new repair { rid = "r1", value = "R-001" } };
            string frame = videostart.Set(vs);
            // 0023 is the videostart code, and the text after the pipe is the serialized object
            // that Get reads.
            Assert.StartsWith("0023|", frame);
            videostart back = videostart.Get(frame);
            Assert.Equal(8000, back.video_port);
            Assert.Equal("1", back.channel_list[0].cid);
            Assert.True(back.channel_list[0].value);
            Assert.Equal("R-001", back.repair_list[0].value);

            Assert.StartsWith("0024|", videostop.Set(new videostop()));
            Assert.StartsWith("1024|", videostop_result.Set(new videostop_result()));
            Guid terminal = Guid.NewGuid();
            string result = videostart_result.Set(new videostart_result { terminal_id = terminal });
            Assert.StartsWith("1023|", result);
            Assert.Equal(terminal, videostart_result.Get(result).terminal_id);
        }

        [Fact]
        public void NullAndBrokenFramesThrow()
        {
            // Both failures surface as a plain Exception and not a subclass, since Assert.Throws
            // matches the exact type.
            Assert.Throws<Exception>(() => videostart.Set(null));
            // The XML after the prefix is cut short, so deserialization fails with this exact
            // message.
            Exception e = Assert.Throws<Exception>(() => videostop.Get("0024|<root><channel_list>"));
            Assert.Equal("Xml deserialization failed!", e.Message);
        }

        [Fact]
        public void PipeInsideFieldIsReadBack()
        {
            videostart vs = new videostart();
            // A pipe inside a field value must survive the round trip, so the separator after the
            // code cannot be confused with one in the payload.
            vs.video_password = "ab|cd";
            Assert.Equal("ab|cd", videostart.Get(videostart.Set(vs)).video_password);
        }
    }
}
