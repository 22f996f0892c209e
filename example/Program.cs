// Reads commands, one a line, until the input ends; README.md lists them.
string line;
while ((line = System.Console.ReadLine()) != null) Host.Run(line);
