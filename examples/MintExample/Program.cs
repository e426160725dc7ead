// Runs a few of the library's jobs as an app would: extra data through the Java SDK, and one HTTP
// request recorded by MintHttpHandler, whose saved network action is printed.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using WelroRel;

var extra = new ExtraData ();
extra.AddExtraData ("user", "ann");
extra.AddExtraData ("plan", "free");
foreach (var pair in extra.GetExtraData ())
	Console.WriteLine ($"extra data: {pair.Key} = {pair.Value}");

var probe = new TcpListener (IPAddress.Loopback, 0);
probe.Start ();
var prefix = $"http://127.0.0.1:{((IPEndPoint) probe.LocalEndpoint).Port}/";
probe.Stop ();
using var listener = new HttpListener ();
listener.Prefixes.Add (prefix);
listener.Start ();
var serve = Task.Run (async () => {
	var context = await listener.GetContextAsync ();
	await context.Response.OutputStream.WriteAsync ("hello from the listener"u8.ToArray ());
	context.Response.Close ();
});

var client = new HttpClient (new MintHttpHandler (new HttpClientHandler ()));
var response = await client.GetAsync (prefix + "hello");
Console.WriteLine ($"response: {(int) response.StatusCode} {await response.Content.ReadAsStringAsync ()}");
await serve;

Console.WriteLine ("saved: " + File.ReadLines ("mint-actions.jsonl").Last ());
