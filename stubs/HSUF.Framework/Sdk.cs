// Stand-in for the host framework's request and response contracts (HSUF.Wpf.Core.Sdk).
using HSUCF.Communication;

namespace HSUF.Wpf.Core.Sdk
{
    public interface IRequest<TResponse>
    {
        int FunctionNo { get; }
        void InitParams(IT2Packer packer);
    }

    public interface IResponse
    {
        void Parser(IT2UnPacker unpacker);
        void Parser(object info);
    }
}
