/// <summary>
/// プリンターとの通信結果（status: 1 が正常、負の値がエラー）
/// </summary>
public class DataResponse
{
    public int status;
    /// <summary>
    /// This is the reply data after the header; Module1 leaves it null for every failure status.
    /// </summary>
    public byte[] data;

    public DataResponse(int status, byte[] data)
    {
        this.status = status;
        this.data = data;
    }
}
