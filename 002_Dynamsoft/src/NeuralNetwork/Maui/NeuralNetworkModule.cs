/*
 * Reports the native neural network module version with an "[android]: " prefix.
 */
using Com.Dynamsoft.Dnn;

namespace Dynamsoft.NeuralNetwork.Maui;
public class NeuralNetworkModule
{
    public static string GetVersion()
    {
        return "[android]: " + Com.Dynamsoft.Dnn.NeuralNetworkModule.Version;
    }
}
