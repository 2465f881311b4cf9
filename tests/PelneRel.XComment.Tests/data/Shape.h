#pragma once
#include <string>

namespace Geo
{
    class Circle;

    /* a template: its parameters make part of its name */
    template <class T, typename U = int>
    class Holder
    {
    public:
        T Get() const;
    };

    class Shape
    {
    public:
        Shape();
        virtual ~Shape();
        virtual double Area() const = 0;
        void Move(int dx, int dy = 0);
        void Scale(double factor = 2.0);
        bool operator==(const Shape& other) const;
        static int Count();
    protected:
        std::string name;
        static const int MaxSides = 8;
    };

    namespace Detail
    {
        struct Point
        {
            int x, y;
        };
    }
}
