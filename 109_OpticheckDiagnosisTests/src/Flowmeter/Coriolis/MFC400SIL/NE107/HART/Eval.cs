// Stand-in written from its callers (the MFC400 SIL status configuration): how severe an event is.
namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL.NE107.HART
{
    public enum Eval
    {
        Critical,
        High,
        Low,
        Info
    }
}
