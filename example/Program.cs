using System;
using Messages;
using Messages.VideoServer;

// A station client asks the centre server to let a vehicle enter a work line, the server
// answers, and the client sends the video server a videostart frame.
class Program
{
    static void Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.WriteLine("usage: dotnet run --project example -- <workline number> <tag id GUID>");
            return;
        }

        // Client: compose the request and write its wire text.
        EnterReq request = new EnterReq();
        EnterReqBody enter = (EnterReqBody)request.Body;
        enter.TerminalID = Guid.NewGuid();
        enter.WorklineNo = int.Parse(args[0]);
        enter.TagID = Guid.Parse(args[1]);
        string requestText = request.ToMessage(typeof(EnterReqBody));
        Console.WriteLine("request sent:\n" + requestText);

        // Server: peek at the header, pick the class by nInfoType, then read the whole message.
        Type type = new MESSAGE(requestText, true).GetMessageType();
        MESSAGE received = (MESSAGE)Activator.CreateInstance(type, requestText);
        EnterReqBody got = (EnterReqBody)received.Body;
        Console.WriteLine("server read {0}: TerminalID {1}, WorklineNo {2}, TagID {3}", type.Name, got.TerminalID, got.WorklineNo, got.TagID);

        // Server: answer with an EnterRpy.
        EnterRpy reply = new EnterRpy();
        EnterRpyBody answer = (EnterRpyBody)reply.Body;
        answer.Result = 0;
        answer.LedString = "Line " + got.WorklineNo + ": drive in";
        answer.WorklineNo = got.WorklineNo;
        string replyText = reply.ToMessage(typeof(EnterRpyBody));

        // Client: read the reply back.
        EnterRpyBody back = (EnterRpyBody)new EnterRpy(replyText).Body;
        Console.WriteLine("client read EnterRpy: Result {0}, LedString \"{1}\", WorklineNo {2}", back.Result, back.LedString, back.WorklineNo);

        // Client: ask the video server to record one channel.
        videostart start = new videostart();
        start.channel_list = new Channel[] { new Channel { cid = "1", value = true } };
        string frame = videostart.Set(start);
        Console.WriteLine("videostart frame:\n" + frame);
        videostart read = videostart.Get(frame);
        Console.WriteLine("video server read: channel {0} = {1}", read.channel_list[0].cid, read.channel_list[0].value);
    }
}
