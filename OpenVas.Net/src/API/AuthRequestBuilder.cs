/*
 * Turns a request given as raw XML, a DataNode, a request object, or a type plus parameters into
 * one XML string, sends it through the context's daemon and converts the reply into a
 * DataResponseDTO. Every As* method first calls AsXML, which hands RequestXML to ProcessUniversal,
 * returns early through TryCatchError when the daemon reports an error, and otherwise reads the
 * status code and text out of the reply XML. The caller then parses the XML only when Data is
 * non-null, so error replies carry a status but no payload. RequestParamBuilder and
 * RequestParamUtil convert name=value pairs to and from one '+'-joined string.
 */
using System.Text;
using OpenVas.Net.API.General;
using OpenVas.Net.Data;
using OpenVas.Net.Data.Requests;
using OpenVas.Net.Data.Responses;
using OpenVas.Net.Serialization;
using OpenVas.Net.Utils;

namespace OpenVas.Net.API;

/// <summary>
/// Serves as a builder used for making requests to the OpenVAS daemon.
/// There are multiple constructors available for creating the request based on the input.
/// Request may also be created manually and passed as XML
/// </summary>
public class AuthRequestBuilder
{
    /// <summary>
    /// Supplies the daemon that AsXML sends through; it is set by the private constructor that
    /// every public constructor chains to.
    /// </summary>
    internal AuthenticationContext Context { get; }
    /// <summary>
    /// Fixed at construction, so each As* call resends the same XML and runs ProcessUniversal once
    /// per call.
    /// </summary>
    internal string RequestXML { get; }

    /// <summary>
    /// Private, so a builder can only be made through a public constructor, which always assigns
    /// RequestXML.
    /// </summary>
    private AuthRequestBuilder(AuthenticationContext context)
    {
        Context = context;
    }
    
    public AuthRequestBuilder(AuthenticationContext context, string xml):this(context)
    {
        RequestXML = xml;
    }
    
    public AuthRequestBuilder(AuthenticationContext context, DataNode node):this(context)
    {
        RequestXML = UniversalSerializer.GetXmlFromNode(node);
    }
    
    public AuthRequestBuilder(AuthenticationContext context, OVBaseRequest request):this(context)
    {
        RequestXML = XmlBuilder.SerializeObject(request);
    }

    public AuthRequestBuilder(AuthenticationContext context, System.Type type, params RequestParam[] reqParams):this(context)
    {
        RequestXML = RequestBuilder.MakeGetRequest(type, reqParams);
    }

    /// <summary>
    /// Returns the response as <see cref="DataNode"/>
    /// </summary>
    /// <returns></returns>
    public async Task<DataResponseDTO<DataNode>> AsNode()
    {
        // A null Data means AsXML took the error path, so only the status code and message are
        // passed on and parsing is skipped.
        var xmlRes = await AsXML();
        if (xmlRes.Data is null)
            return new DataResponseDTO<DataNode>(xmlRes.StatusCode, xmlRes.StatusMessage);
        
        var resp = UniversalSerializer.GetFromXml(xmlRes.Data);
        return new DataResponseDTO<DataNode>(resp, xmlRes.StatusCode, xmlRes.StatusMessage);
    }

    /// <summary>
    /// Returns the response as <see cref="TResponse"/>.
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    /// <returns></returns>
    public async Task<DataResponseDTO<TResponse>> AsResponseDTO<TResponse>() where TResponse : OVBaseResponse
    {
        var xmlRes = await AsXML();
        if (xmlRes.Data is null)
            return new DataResponseDTO<TResponse>(null!, xmlRes.StatusCode, xmlRes.StatusMessage);
        
        var resp = XmlBuilder.Deserialize<TResponse>(xmlRes.Data);
        return new DataResponseDTO<TResponse>(resp, xmlRes.StatusCode, xmlRes.StatusMessage);
    }

    /// <summary>
    /// T selects the entity type for ResponseBuilder&lt;T&gt;.CreateResponse, which turns the reply
    /// XML into an OVCreateResponse.
    /// </summary>
    public async Task<DataResponseDTO<OVCreateResponse>> AsCreateResponse<T>() where T: OVBaseIdentifiable
    {
        var xmlRes = await AsXML();
        if (xmlRes.Data is null)
            return new DataResponseDTO<OVCreateResponse>(null, xmlRes.StatusCode, xmlRes.StatusMessage);
        
        var resp = ResponseBuilder<T>.CreateResponse(xmlRes.Data);
        return new DataResponseDTO<OVCreateResponse>(resp, xmlRes.StatusCode, xmlRes.StatusMessage);
    }

    /// <summary>
    /// The reply is read as entries of T and returned as an OVGetResponse of TCast through the
    /// two-parameter ResponseBuilder.
    /// </summary>
    public async Task<DataResponseDTO<OVGetResponse<TCast>>> AsGetResponseCasted<T, TCast>() 
        where T: OVBaseIdentifiable where TCast: OVBaseIdentifiable
    {
        var xmlRes = await AsXML();
        if (xmlRes.Data is null)
            return new DataResponseDTO<OVGetResponse<TCast>>(null, xmlRes.StatusCode, xmlRes.StatusMessage);
        
        var resp = ResponseBuilder<T, TCast>.GetResponse(xmlRes.Data);
        return new DataResponseDTO<OVGetResponse<TCast>>(resp, xmlRes.StatusCode, xmlRes.StatusMessage);
    }

    public async Task<DataResponseDTO<OVGetResponse<T>>> AsGetResponse<T>() where T: OVBaseIdentifiable
    {
        var xmlRes = await AsXML();
        if (xmlRes.Data is null)
            return new DataResponseDTO<OVGetResponse<T>>(null, xmlRes.StatusCode, xmlRes.StatusMessage);
        
        var resp = ResponseBuilder<T>.GetResponse(xmlRes.Data);
        return new DataResponseDTO<OVGetResponse<T>>(resp, xmlRes.StatusCode, xmlRes.StatusMessage);
    }
    

    /// <summary>
    /// This is the only method here that talks to the daemon. On success the raw output is kept as
    /// Data and its status is parsed by XmlUtils. On error the DTO comes from FromError, and no
    /// status is read.
    /// </summary>
    public async Task<DataResponseDTO<string>> AsXML()
    {
        var res = await Context.Daemon.ProcessUniversal(RequestXML);
        if(TryCatchError(res, out DataResponseDTO<string> error))
            return error;
        var statusMessage = XmlUtils.GetStatusFromXML(res.Output);
        return new DataResponseDTO<string>(res.Output, statusCode: statusMessage.Status, statusMessage: statusMessage.StatusText);
    }

    /// <summary>
    /// Follows the Try pattern: it returns true with error set from DataResponseDTO.FromError when
    /// HasError is set, and false with error left null otherwise.
    /// </summary>
    public bool TryCatchError<T>(OVCliResponse response, out DataResponseDTO<T> error)
    {
        error = null;
        
        if (response.HasError)
        {
            error = DataResponseDTO<T>.FromError(response);
            return true;
        }
        
        return false;
    }
}

/// <summary>
/// Defines a parameter for an (auth) client request.
/// </summary>
/// <param name="Name">Name of the parameter.</param>
/// <param name="Value">Value of the parameter.</param>
public record RequestParam(string Name, string Value);

public class RequestParamBuilder
{
    /// <summary>
    /// Holds the '+'-joined parameter string and grows with each AddParam call.
    /// </summary>
    private StringBuilder _builderInt; 

    /// <summary>
    /// Creates a new instance of the <see cref="RequestParamBuilder"/> with optional initial 
    /// parameter string separated by the '+' char. <br/>
    /// example: "foo=bar+baz=qux+quux=corge".
    /// </summary>
    /// <param name="paramString"></param>
    public RequestParamBuilder(string? paramString = null)
    {
        _builderInt = new(paramString);
    }

    public void AddParam(string name, string value)
    {
        // The separator goes only between entries, so AddParam("a","1") then AddParam("b","2")
        // gives "a=1+b=2".
        if(_builderInt.Length > 0)
            _builderInt.Append('+');
        
        _builderInt.Append( $"{name}={value}" );
    }
    
    public RequestParam[] ToParams()
    {
        // An empty builder yields "", which splits into one part with no '=', so ParamsFromString
        // throws ArgumentException.
        return RequestParamUtil.ParamsFromString(ToParamString());
    }

    public string ToParamString()
    {
        return _builderInt.ToString();
    }
}

/// <summary>
/// Various utility methods related to request params.
/// </summary>
public static class RequestParamUtil{
    internal const char Separator = '=';
    internal const string Pattern = "{0}={1}";
    internal const char ParamQuerySeparator = '+';

    /// <summary>
    /// This is the inverse of ParamsFromString. For example, ("a","1") and ("b","2") give
    /// "a=1+b=2", and an empty array gives "".
    /// </summary>
    public static string ToParamString(params RequestParam[] @params)
    {
        StringBuilder builder = new StringBuilder();
        
        for (int i = 0; i < @params.Length; i++)
        {
            if(i > 0)
                builder.Append(ParamQuerySeparator);
            
            var p = @params[i];
            builder.Append( String.Format(Pattern, p.Name, p.Value) );
        }
        
        return builder.ToString();
    }

    /// <summary>
    /// Converts a parameter string to an array of parameters.
    /// </summary>
    /// <param name="paramString">String containing the parameters, separated by '+'</param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    public static RequestParam[] ParamsFromString(string paramString)
    {
        // Produces one array slot for each '+'-separated part, so the result has exactly as many
        // entries as there are parts.
        string[] parts = paramString.Split(ParamQuerySeparator);
        RequestParam[] @params = new RequestParam[parts.Length];

        for (int i = 0; i < parts.Length; i++)
        {
            var param = parts[i];
            // The limit of 2 splits only at the first '=', so "q=a=b" gives the name "q" and the
            // value "a=b". A part without '=', including an empty one from "a=1++b=2", throws.
            var nameValue = param.Split(Separator, 2);
            if (nameValue.Length != 2)
                throw new ArgumentException("Invalid parameter format",nameof(param));

            var name = nameValue[0];
            var value = nameValue[1];
            @params[i] = new RequestParam(name, value);
        }

        return @params;
    }
}
