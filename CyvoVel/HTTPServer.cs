namespace HttpFileServer
{
    /// <summary>
    /// TCManagerApi 的 httpserver 字段的类型；没有代码调用它的成员
    /// </summary>
    public class HTTPServer
    {
    }
}
