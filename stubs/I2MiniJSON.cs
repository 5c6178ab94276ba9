// A stand-in for I2 Localization's MiniJSON namespace, which the scripts name and call nothing of.
namespace I2.MiniJSON { }
