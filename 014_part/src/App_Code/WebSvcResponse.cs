/// <summary>The answer of the asset auditor's handlers: the payload under "d", as an ASP.NET script service wraps it.</summary>
public class WebSvcResponse<T>
{
    public T d { get; set; }

    public WebSvcResponse(T data)
    {
        d = data;
    }
}
