// Stand-in for the servers that ErpElratra talks to and that cannot be had here: SÚKL's SOAP registers
// (ERP /cuer/Lekar, LZ /cuer/Lekar2, ČUZO, CUEP and CUEP common), SÚKL's prehledy REST service, the
// code-list web server and the FTP server. HTTPS on 127.0.0.1:443 with the certificate that stubs/start
// makes, plain HTTP on 127.0.0.1:80, FTP on 127.0.0.1:2121. State lives in memory while it runs.
// Arguments: the folder with ca.crt, server.crt and server.key; the data folder (vakciny.csv, code lists).
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace SuklStandIn;

public static class Program
{
    public const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    const string Dsig = "http://www.w3.org/2000/09/xmldsig#";
    static X509Certificate2 _ca;

    public static void Main(string[] args)
    {
        string gen = args[0], data = args[1];
        _ca = X509CertificateLoader.LoadCertificateFromFile(Path.Combine(gen, "ca.crt"));
        var registers = new Registers(data);
        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.ConfigureKestrel(k =>
        {
            var cert = X509Certificate2.CreateFromPemFile(Path.Combine(gen, "server.crt"), Path.Combine(gen, "server.key"));
            k.Listen(IPAddress.Loopback, 443, o => o.UseHttps(cert));
            k.Listen(IPAddress.Loopback, 80);
        });
        var app = builder.Build();
        app.MapGet("/vakciny/sarze", () => Results.Content(registers.SarzeJson(null), "application/json"));
        app.MapGet("/vakciny/sarze/{kod}", (string kod) => registers.SarzeJson(kod) is string json
            ? Results.Content(json, "application/json")
            : Results.NotFound(new { chyba = "Kód SÚKL " + kod + " nemá v přehledu žádnou šarži." }));
        app.MapGet("/zpcis/{file}", (string file) =>
            file == "dlp_lecivepripravky.csv" || file == "hvlp.csv"
                ? Results.File(Path.Combine(data, file), "text/csv")
                : Results.NotFound());
        app.MapPost("/{**path}", async (HttpContext ctx) =>
        {
            string text = await new StreamReader(ctx.Request.Body).ReadToEndAsync();
            string answer;
            try
            {
                var envelope = new XmlDocument { PreserveWhitespace = true };
                envelope.LoadXml(text);
                var body = (XmlElement)envelope.GetElementsByTagName("Body", Soap)[0];
                var request = body.ChildNodes.OfType<XmlElement>().First();
                var (name, value) = registers.Handle(request);
                answer = Envelope(w => new XmlSerializer(value.GetType(), new XmlRootAttribute(name) { Namespace = request.NamespaceURI })
                    .Serialize(w, value));
            }
            catch (Exception ex)
            {
                ctx.Response.StatusCode = 500;
                answer = Envelope(w =>
                {
                    w.WriteStartElement("soap", "Fault", Soap);
                    w.WriteElementString("faultcode", "soap:Client");
                    w.WriteElementString("faultstring", ex.Message);
                    w.WriteEndElement();
                });
            }
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            await ctx.Response.WriteAsync(answer);
        });
        Ftp.Start(2121, Path.Combine(gen, "ftp"));
        app.Run();
    }

    static string Envelope(Action<XmlWriter> body)
    {
        var sb = new StringBuilder();
        using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
        {
            w.WriteStartElement("soap", "Envelope", Soap);
            w.WriteStartElement("soap", "Body", Soap);
            body(w);
            w.WriteEndElement();
            w.WriteEndElement();
        }
        return sb.ToString();
    }

    /// <summary>Reads a request body element into its data type.</summary>
    public static T Read<T>(XmlElement e) =>
        (T)new XmlSerializer(typeof(T), new XmlRootAttribute(e.LocalName) { Namespace = e.NamespaceURI })
            .Deserialize(new XmlNodeReader(e));

    /// <summary>
    /// Checks the enveloped signature of a signed request: its SignatureValue must verify over the
    /// canonical SignedInfo with the key of the certificate in its KeyInfo, and the test CA must have
    /// issued that certificate. Returns the signer's subject; throws (a SOAP fault) otherwise.
    /// </summary>
    public static string VerifySignature(XmlElement request)
    {
        var doc = new XmlDocument { PreserveWhitespace = true };
        doc.LoadXml(request.OuterXml);
        var signature = doc.GetElementsByTagName("Signature", Dsig).OfType<XmlElement>().FirstOrDefault()
            ?? throw new InvalidOperationException("Zpráva není podepsána (chybí Signature).");
        var signedInfo = (XmlElement)signature.GetElementsByTagName("SignedInfo", Dsig)[0];
        var value = Convert.FromBase64String(signature.GetElementsByTagName("SignatureValue", Dsig)[0].InnerText);
        var certText = signature.GetElementsByTagName("X509Certificate", Dsig)[0]?.InnerText
            ?? throw new InvalidOperationException("Podpis neobsahuje certifikát.");
        var cert = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(certText));

        var chain = new X509Chain();
        chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
        chain.ChainPolicy.CustomTrustStore.Add(_ca);
        chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
        if (!chain.Build(cert))
            throw new InvalidOperationException("Certifikát podpisu nevydala důvěryhodná autorita: " + cert.Subject);

        var alone = new XmlDocument { PreserveWhitespace = true };
        alone.AppendChild(alone.ImportNode(signedInfo, true));
        var c14n = new XmlDsigC14NTransform();
        c14n.LoadInput(alone);
        var canonical = ((Stream)c14n.GetOutput(typeof(Stream)));
        var method = ((XmlElement)signedInfo.GetElementsByTagName("SignatureMethod", Dsig)[0]).GetAttribute("Algorithm");
        var hash = method.EndsWith("rsa-sha256") ? HashAlgorithmName.SHA256 : HashAlgorithmName.SHA1;
        using var rsa = cert.GetRSAPublicKey();
        if (!rsa.VerifyData(canonical, value, hash, RSASignaturePadding.Pkcs1))
            throw new InvalidOperationException("Neplatný elektronický podpis zprávy.");
        return cert.Subject;
    }
}
