/*
 * Plain Systems subclass that serves as the base for the grouped event systems below.
 */
using Entitas;

public class Feature : Systems {

    public Feature(string name) {
    }

    public Feature() {
    }
}
