namespace EARTHLib {
}
