/*
 * Declares a callback in the standard .NET event-handler shape, receiving DataReceivedEventArgs.
 */
namespace Valbelio.GarlaFen
{
	public delegate void DataReceivedEventHandler(object sender, DataReceivedEventArgs e);
}
