#include "Circle.h"

namespace Geo
{
    double Circle::Area() const { return 3.14159 * radius * radius; }

    int Shape::Count()
    {
        return 0;
    }
}
