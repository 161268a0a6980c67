/*
 * Names remote methods, with each string equal to its constant name, e.g. PrintJob is "PrintJob".
 */
namespace Talrenia.Printing;

public class RpcMethods
{

    public const string PrintJob = nameof(PrintJob);
    public const string ListPrinters = nameof(ListPrinters);
    public const string RegisterPrinters = nameof(RegisterPrinters);
    public const string RunPrintJobs = nameof(RunPrintJobs);
    public const string SetPrintJobStatus = nameof(SetPrintJobStatus);




}
