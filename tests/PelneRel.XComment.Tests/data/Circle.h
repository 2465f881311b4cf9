#pragma once
#include "Shape.h"

namespace Geo
{
    // defines the class declared ahead in Shape.h
    class Circle : public Shape
    {
    public:
        virtual double Area() const;
        bool Contains(const Detail::Point& p) const;
    private:
        double radius;
    };
}
